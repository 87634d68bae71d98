using System;
using System.IO;
using System.Linq;

namespace TextSearchWinComLib
{
    public class SearchCom : ISearchCom
    {
        // argvs[0] is the folder, the rest the strings: returns the files under the folder whose
        // text contains any of them.
        public Array SearchComFunc(Array argvs)
        {
            string[] args = (string[])argvs;
            string[] strings = args.Skip(1).ToArray();
            return Directory.GetFiles(args[0], "*", SearchOption.AllDirectories)
                .Where(f => { string text = File.ReadAllText(f); return strings.Any(text.Contains); }).ToArray();
        }
    }
}
