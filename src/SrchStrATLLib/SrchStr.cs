using System;
using System.IO;
using System.IO.Enumeration;
using System.Linq;
using System.Runtime.InteropServices;

namespace SrchStrATLLib
{
    public interface ISrchStr
    {
        void SearchFiles(string path, string[] files, string outputFile, out Array found);
    }

    [Guid("6A77622C-CD91-47B2-A370-836C7E494BDE")]
    public class SrchStr : ISrchStr
    {
        // Finds, under path and its subfolders, the files whose names match each of files (a name
        // or a wildcard pattern); a non-empty outputFile also writes them to output.txt.
        public void SearchFiles(string path, string[] files, string outputFile, out Array found)
        {
            string[] all = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
            string[] paths = files.SelectMany(f => all.Where(p => FileSystemName.MatchesSimpleExpression(f, Path.GetFileName(p)))).ToArray();
            if (outputFile != "")
                File.WriteAllLines("output.txt", paths);
            found = paths;
        }
    }
}
