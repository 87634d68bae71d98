/*
 * Declares a COM-imported interface for setting a read path, then fetching a file array.
 */
using System;
using System.Runtime.InteropServices;

namespace FileHandlerLib
{
  [ComImport]
  [Guid("125980DB-1453-4187-B4C3-6A2A116CD8B9")]
  public interface IFileHdlr
  {
    [DispId(1)]
    void SetReadPath([In, MarshalAs(UnmanagedType.BStr)] string path);
    [DispId(3)]
    void GetFiles(out Array files);
  }
}
