namespace InteractiveOutProcLib {

  // Runs in the client's process: ComRegistry stands in for COM's out-of-process activation.
  [System.Runtime.InteropServices.Guid("21D933EB-15B8-4B5C-8AFA-6F6822B19D42")]
  public class OutProcDemo : IOutProcDemo {
    string str;

    public void putString(string str) { this.str = str; }

    public string getString() { return str; }
  }
}
