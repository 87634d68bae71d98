/*
 * Keeps one string per instance: putString overwrites the field, and getString returns the latest
 * value, or null before any put.
 */
using System.Runtime.InteropServices;

namespace ATLProject3Lib
{
    public interface IBuildDemo
    {
        void putString(string str);
        string getString();
    }

    [Guid("4096FD58-3944-43EB-ACB1-28A19B8C65B8")]
    public class BuildDemo : IBuildDemo
    {
        string str;

        public void putString(string str) { this.str = str; }

        public string getString() { return str; }
    }
}
