/*
 * Writes a header, then each array entry on its own indented line.
 */
using System;

namespace CSclient
{
    public class Print
    {
        public void printresult(System.Array files)
        {
            Console.WriteLine("\n\n-------------Files contains search strings are:-------------\n");
            // Each element is cast to string; any other type throws.
            foreach(string filestr in files)
                Console.Write("\n  {0}", filestr);
            Console.Write("\n\n");
        }
    }
}
