/*
 * Lists a folder's files or subfolders on a background thread. The setters and addPattern must run
 * before startBuild, because its thread reads them and queues each matching path. waitForFinish
 * joins that thread, and then hasMore and get drain the queue in the order the paths were found.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Enumeration;
using System.Linq;
using System.Threading;

namespace FileMgr_COMLib
{
   public class FileMgr
   {
      string path;
      List<string> patterns = new List<string>();
      bool recursive;
      int type;
      Thread build;
      ConcurrentQueue<string> found = new ConcurrentQueue<string>();

      public void setPath(string path) { this.path = path; }

      public void addPattern(string pattern) { patterns.Add(pattern); }

      public void setRecursive(bool recursive) { this.recursive = recursive; }

      // 0 lists files, 1 folders.
      public void setType(int type) { this.type = type; }

      // Searches on a thread of its own; hasMore and get hand out what it finds, in order.
      public void startBuild()
      {
         build = new Thread(() =>
         {
            SearchOption option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            // An empty pattern list passes every entry; otherwise any one pattern must match the
            // bare name, so "*.h" matches "./sub/b.h".
            foreach (string entry in type == 1 ? Directory.EnumerateDirectories(path, "*", option) : Directory.EnumerateFiles(path, "*", option))
               if (patterns.Count == 0 || patterns.Any(p => FileSystemName.MatchesSimpleExpression(p, Path.GetFileName(entry))))
                  found.Enqueue(entry);
         });
         build.Start();
      }

      public void waitForFinish() { build.Join(); }

      public bool hasMore() { return !found.IsEmpty; }

      public string get()
      {
         string entry;
         // On an empty queue, entry stays null, and get returns that null.
         found.TryDequeue(out entry);
         return entry;
      }
   }
}
