/*
 * Configures a COM FileMgr with path, two patterns, recursion and type 0, starts a build, waits,
 * then prints every item it yields.
 */
using System;

namespace CsClient
{
   class FileMgr_DEMO
   {
      static void Main(string[] args)
      {
         FileMgr_COMLib.FileMgr fm = new FileMgr_COMLib.FileMgr();
         fm.setPath("./");
         fm.addPattern("*.h");
         fm.addPattern("*.cpp");
         fm.setRecursive(true);
         fm.setType(0);
         fm.startBuild();
         // The read loop starts only after this call returns.
         fm.waitForFinish();
         while (fm.hasMore())
         {
           Console.Out.WriteLine(fm.get());
         }
      }
   }
}
