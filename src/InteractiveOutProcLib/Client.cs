/*
 * Calls a COM object through a locally declared dispatch interface. It creates the object from a
 * class identifier, passes one string in, reads a string back and prints it.
 */
using System;

namespace InteractiveOutProcLib {

  /// <summary>
  /// These attributes bind this declaration to the COM interface with this identifier.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("A3C1D6CF-F9EE-4784-8A96-D35E8B68842F")]
  [System.Runtime.InteropServices.TypeIdentifier]
  public interface IOutProcDemo {
  [System.Runtime.InteropServices.DispId(1)]
  void putString( [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);
  [System.Runtime.InteropServices.DispId(2)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  string getString();
  }
}

namespace CSClient {
  class Client {
    static void Main(string[] args) {
      // The cast throws InvalidCastException if the created object is not that coclass.
      InteractiveOutProcLib.IOutProcDemo outProcDemo = 
        (InteractiveOutProcLib.OutProcDemo)Activator.CreateInstance(ComRegistry.GetTypeFromCLSID(new Guid("21D933EB-15B8-4B5C-8AFA-6F6822B19D42")));
      outProcDemo.putString("Harpo, Zeppo, Chico");
      string names = outProcDemo.getString();
      Console.Write("\n  client received: {0}\n\n", names);
    }
  }
}
