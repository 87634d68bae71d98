/*
 * Creates a COM object by class ID, sets a relative read path, then prints each returned entry.
 */
using System;
using FileHandlerLib;

namespace CSclient
{
  class Program
  {
    static void Main(string[] args)
    {
      var fileHdlr = (IFileHdlr)Activator.CreateInstance(ComRegistry.GetTypeFromCLSID(new Guid("8F694C28-0AF2-4F0A-851D-BF6C55A91783")));
      fileHdlr.SetReadPath("../..");
      Array files;
      fileHdlr.GetFiles(out files);
      // Each element is cast to string, so any non-string entry throws here.
      foreach (string file in files)
        Console.Write("\n  {0}", file);
      Console.Write("\n\n");
    }
  }
}
