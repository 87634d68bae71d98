using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace FileHandlerLib
{
  [Guid("8F694C28-0AF2-4F0A-851D-BF6C55A91783")]
  public class FileHdlrClass : IFileHdlr
  {
    string path, option;

    public void SetReadPath(string path) { this.path = path; }

    public void SetOption(string option) { this.option = option; }

    // The files in the read path; with the option "/S", those of its subfolders too.
    public void GetFiles(out Array files)
    {
      bool sub = string.Equals(option, "/S", StringComparison.OrdinalIgnoreCase);
      files = Directory.GetFiles(path, "*", sub ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
    }

    // Those files whose text contains any of patterns.
    public void GetFiles(ref Array files, ref Array patterns)
    {
      Array all;
      GetFiles(out all);
      string[] strings = (string[])patterns;
      files = ((string[])all).Where(f => { string text = File.ReadAllText(f); return strings.Any(text.Contains); }).ToArray();
    }
  }
}
