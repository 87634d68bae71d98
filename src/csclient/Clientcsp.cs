/*
 * Passes a path, an option and search patterns from the command line to FileHandlerLib's file
 * handler and prints the array it returns by reference; both setters run before GetFiles.
 */
using System;
using FileHandlerLib;
using System.Collections.Generic;

namespace CSclient
{
    class Clientcsp
    {
        static void Main(string[] args)
        {
            Console.Write("\n  Windows Client C# Interface ");
            Console.Write("\n ===============================\n");

            System.Array files = default(System.Array);
            FileHandlerLib.FileHdlrClass fileHandlerObj = new FileHandlerLib.FileHdlrClass();
            List<string> list  = new List<string>(args);

            System.Array patternArry = new string[] {};
            // At least two arguments are needed, or this throws IndexOutOfRangeException.
            string path = args[0];
            string option = args[1];
            // Two removals at index 0 leave only the patterns: "dir opt a b" yields {a, b}.
            list.RemoveAt(0);
            list.RemoveAt(0);
            patternArry = list.ToArray();

            fileHandlerObj.SetReadPath(path);
            fileHandlerObj.SetOption(option);
            fileHandlerObj.GetFiles(ref files, ref patternArry);
            
            Print p = new Print();
            p.printresult(files);
        
        }
    }
}
