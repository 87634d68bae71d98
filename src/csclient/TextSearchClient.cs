/*
 * Runs a search through the COM interface with the command-line arguments, times only that call
 * with a stopwatch, then prints each result and the elapsed time in nanoseconds.
 */
using System;
using TextSearchWinComLib;
using System.Diagnostics;

namespace CSClient
{
   class Program
   {
      static void Main(string[] args)
      {
         TextSearchWinComLib.ISearchCom com = new TextSearchWinComLib.SearchCom();
         Stopwatch stopWatch = new Stopwatch();
         stopWatch.Start();
         Array retVals = com.SearchComFunc(args);
         stopWatch.Stop();
         string heading = "Search Result:";
         Console.Write("*==================");
         Console.Write("\n*   " + heading + "\n");
         Console.Write("*==================\n");
         // Each element is cast to string, so a non-string element throws InvalidCastException.
         foreach (string result in retVals)
         {
            Console.WriteLine(result);
         }

         heading = "measured time in nanoseconds";
         Console.Write("*================================");
         Console.Write("\n*   " + heading + "\n");
         Console.Write("*================================\n");
         // Milliseconds times one million gives nanoseconds, so 1.5 ms prints 1500000.
         Console.WriteLine("   " + (stopWatch.Elapsed.TotalMilliseconds * 1000000));
      }
   }
}
