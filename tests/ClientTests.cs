/*
 * Runs each client program's Main inside this process against temporary folders, checks its
 * console output and written files, and drives FileMgr directly. Folder changes the process's
 * current directory and Run replaces Console.Out, and both are process-wide, so the assembly
 * attribute makes the tests run one at a time. Relative paths in the assertions resolve against
 * that current folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ClientTests
{
    // Makes a new current folder holding the files given as "path=text".
    static string Folder(params string[] files)
    {
        string root = Directory.CreateTempSubdirectory().FullName;
        // Each "path=text" splits into a name and its contents, so "a.txt=" gives an empty file.
        foreach (string[] file in files.Select(f => f.Split('=')))
        {
            // Parent folders come first, so "top/sub/a.txt" gets top and top/sub before the write.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file[0])));
            File.WriteAllText(Path.Combine(root, file[0]), file[1]);
        }
        // Programs and assertions then resolve "top" and "output.txt" against this folder.
        Directory.SetCurrentDirectory(root);
        return root;
    }

    // Runs a program's own Main as its user would and returns what it printed.
    static string Run(string program, params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Loads the program's assembly by name and passes args to its entry point as the one
        // string-array argument.
        Assembly.Load(program).EntryPoint.Invoke(null, new object[] { args });
        return output.ToString();
    }

    [Fact]
    public void BuildDemoClientGetsBackTheStringItPut()
    {
        Assert.Contains("Hi from client.", Run("BuildDemoClient"));
    }

    [Fact]
    public void ClientGetsBackTheStringItPut()
    {
        Assert.Contains("client received: Harpo, Zeppo, Chico", Run("Client"));
    }

    [Fact]
    public void CsclientFindsFilesByNameAndPatternAndWritesThemForTheFlag()
    {
        Folder("top/sub/a.txt=", "top/b.md=", "top/c.txt=");
        string output = Run("csclient", "top", "a.txt", "*.md", "/O");
        string[] found = { "top/sub/a.txt", "top/b.md" };
        Assert.All(found, f => Assert.Contains(f, output));
        Assert.DoesNotContain("c.txt", output);
        // The order follows the arguments: SrchStr collects a.txt's matches before those of *.md.
        Assert.Equal(found, File.ReadAllLines("output.txt"));
    }

    [Fact]
    public void CsclientTakesLowercaseOAsAFileNameThatMatchesNothing()
    {
        Folder("top/a.txt=");
        Assert.Contains("top/a.txt", Run("csclient", "top", "a.txt", "/o"));
        Assert.False(File.Exists("output.txt"));
    }

    [Fact]
    public void TextSearchClientListsTheFilesHoldingAnyString()
    {
        string root = Folder("a.txt=one alpha", "sub/b.txt=beta", "c.txt=gamma");
        string output = Run("TextSearchClient", root, "alpha", "beta");
        Assert.Contains(root + "/a.txt", output);
        Assert.Contains(root + "/sub/b.txt", output);
        Assert.DoesNotContain("c.txt", output);
        Assert.Contains("measured time", output);
    }

    [Theory]
    [InlineData("/s", true)]
    [InlineData("none", false)]
    public void ClientcspListsTheFilesHoldingAnyStringInSubfoldersOnlyForS(string option, bool sub)
    {
        string root = Folder("a.txt=one alpha", "sub/b.txt=beta", "c.txt=gamma");
        string output = Run("Clientcsp", root, option, "alpha", "beta");
        Assert.Contains(root + "/a.txt", output);
        // The "/s" case shows that the option compare ignores case; with "none", only top-level
        // files are read.
        Assert.Equal(sub, output.Contains(root + "/sub/b.txt"));
        Assert.DoesNotContain("c.txt", output);
    }

    [Fact]
    public void FileHdlrClientListsTheFilesTwoFoldersUp()
    {
        string root = Folder("a.txt=", "one/two/b.txt=");
        // Two levels down, the program's listing shows a.txt relative to here, as ../../a.txt.
        Directory.SetCurrentDirectory(root + "/one/two");
        string output = Run("FileHdlrClient");
        Assert.Contains("../../a.txt", output);
        Assert.DoesNotContain("b.txt", output);
    }

    [Fact]
    public void FileMgrDemoListsTheHeaderAndSourceFiles()
    {
        Folder("a.h=", "sub/b.cpp=", "c.txt=");
        string output = Run("FileMgr_DEMO");
        Assert.Contains("./a.h", output);
        Assert.Contains("./sub/b.cpp", output);
        Assert.DoesNotContain("c.txt", output);
    }

    [Theory]
    [InlineData(0, false, " ./a.h")]
    [InlineData(1, true, " ./sub ./sub/deeper")]
    public void FileMgrListsSubfoldersOnlyWhenRecursiveAndFoldersForType1(int type, bool recursive, string expected)
    {
        Folder("a.h=", "sub/deeper/b.h=");
        FileMgr_COMLib.FileMgr fm = new FileMgr_COMLib.FileMgr();
        fm.setPath("./");
        fm.setRecursive(recursive);
        fm.setType(type);
        fm.startBuild();
        // Joining first means hasMore can't turn false while the thread is still queuing entries.
        fm.waitForFinish();
        string found = "";
        while (fm.hasMore())
            found += " " + fm.get();
        Assert.Equal(expected, found);
    }
}
