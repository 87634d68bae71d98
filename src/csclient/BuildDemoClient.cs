/*
 * Creates a COM object from a fixed CLSID, passes it a string through IBuildDemo, then reads a
 * string back and prints it.
 */
using System;
using ATLProject3Lib;  // typelib interop

namespace CsClient
{
    class Program
    {
        static void Main(string[] args)
        {
            Type type = ComRegistry.GetTypeFromCLSID(new Guid("4096FD58-3944-43EB-ACB1-28A19B8C65B8"));
            // The cast throws InvalidCastException if the created object does not implement
            // IBuildDemo.
            IBuildDemo bd = (IBuildDemo)Activator.CreateInstance(type);
            bd.putString("Hi from client.");
            string clientString = bd.getString();
            Console.Write("\n  {0}\n\n",clientString);
        }
    }
}
