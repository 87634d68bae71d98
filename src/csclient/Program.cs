/*
 * Reads the command-line arguments as a start path, an "/O" option and the names to search for. It
 * passes them to a COM search object created from a fixed class ID, then prints each name in the
 * array that comes back.
 */
using System;
using System.Collections.Generic;
using SrchStrATLLib;

namespace csclient
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("\n  Demonstrating using CSHARP Client ");
            Console.Write("\n ========================\n");
            Array a;

            List<String> search_file = new List<String>();

            // The class ID is resolved to a Type and instantiated at run time, then used through
            // the ISrchStr interface.
            Type SrcType = ComRegistry.GetTypeFromCLSID(new Guid("6A77622C-CD91-47B2-A370-836C7E494BDE"));
            SrchStrATLLib.ISrchStr srchstr = (SrchStrATLLib.SrchStr)Activator.CreateInstance(SrcType);


            String default_path = "";
            String output_file = "";

            Console.Write("\n\n  CMD Line arguments : ");

            // Arguments other than "/O" are split by order: with "C:\src a.h b.h", default_path
            // becomes "C:\src" and search_file holds two entries.
            for (int i = 0; i < args.Length; i++) {
                Console.Write(args[i] + " ");

                if(String.Compare(args[i],"/O")==0){
                    output_file = args[i];
                }else if(String.Compare(default_path,"")==0){
                    default_path = args[i];
                }else{
                    search_file.Add(args[i]);
                }
            }

            // The search fills a through its out parameter.
            srchstr.SearchFiles(default_path, search_file.ToArray(), output_file, out a);

            Console.Write("\n Files found in : \n");

            // Each element is cast to String, so a non-string element would throw
            // InvalidCastException.
            foreach (String file in a)
            {
                Console.Write("\n  {0}", file);
            }

            Console.Write("\n\n");

        }
    }
}
