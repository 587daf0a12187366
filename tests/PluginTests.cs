/*
 * Tests the plugin's host entry points and helper utilities. It checks that App gets its
 * Initialize and Terminate from ExtensionApplication_App and survives a start-stop cycle. It also
 * fixes the exact layout of exception reports, the script file location inside the output folder,
 * folder creation that keeps existing content, deletion that tolerates missing, empty or null
 * paths, and the naming of plain and color-book colors.
 */
using System;
using System.IO;
using Autodesk.AutoCAD.DwgIndx;
using Autodesk.AutoCAD.Runtime;
using Xunit;
using HostColor = Autodesk.AutoCAD.Colors.Color;

public class PluginTests
{
    [Fact]
    public void HostStartsAndStopsApp()
    {
        Assert.True(typeof(IExtensionApplication).IsAssignableFrom(typeof(App)));
        // Initialize and Terminate are inherited, not declared on App itself.
        Assert.Equal(typeof(ExtensionApplication_App), typeof(App).GetMethod("Initialize").DeclaringType);
        Assert.Equal(typeof(ExtensionApplication_App), typeof(App).GetMethod("Terminate").DeclaringType);

        IExtensionApplication app = (IExtensionApplication)Activator.CreateInstance(typeof(App));
        app.Initialize();
        app.Terminate();
    }

    /// <summary>
    /// Throws and catches the exception so that StackTrace is filled in, which the expected report
    /// strings need.
    /// </summary>
    static Exception Thrown(string message, Exception inner = null)
    {
        try
        {
            throw new InvalidOperationException(message, inner);
        }
        catch (Exception ex)
        {
            return ex;
        }
    }

    [Fact]
    public void ExceptionMessageGivesMessageThenStack()
    {
        Exception ex = Thrown("outer");

        // The report is the label, the message, a second label and the stack trace, joined by
        // newline characters.
        Assert.Equal("CAUGHT EXCEPTION:\nouter\nCAUGHT AT:\n" + ex.StackTrace, ExceptionTools.BuildMessage(ex));
    }

    [Fact]
    public void ExceptionMessageReportsOneInnerLevel()
    {
        Exception inner = Thrown("inner", Thrown("deepest"));
        Exception ex = Thrown("outer", inner);

        // Only one inner level is reported. The "deepest" message never appears in the expected
        // string.
        Assert.Equal("CAUGHT EXCEPTION:\nouter\nCAUGHT AT:\n" + ex.StackTrace
            + "\nINNER EXCEPTION:\ninner\nINNER AT:\n" + inner.StackTrace, ExceptionTools.BuildMessage(ex));
    }

    [Fact]
    public void ScriptFilePathIsInOutputFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "out");
        using (WorkerParams @params = new WorkerParams(folder))
            Assert.Equal(Path.Combine(folder, "dwgextractor.scr"), PathTools.BuildScriptFilePath(@params));
        using (WorkerParams @params = new WorkerParams(null))
            Assert.Throws<ArgumentNullException>(() => PathTools.BuildScriptFilePath(@params));
    }

    [Fact]
    public void FoldersAreCreatedWithParentsAndExistingOnesKept()
    {
        // A fresh GUID folder keeps runs apart, and the finally block removes the whole tree
        // afterwards.
        string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        string output = Path.Combine(root, "a", "output");
        string other = Path.Combine(root, "b", "other");
        try
        {
            using (WorkerParams @params = new WorkerParams(output))
            {
                PathTools.CreateOutputFolder(@params);
                File.WriteAllText(Path.Combine(output, "kept.txt"), "");
                // Creating an existing folder again must keep the file written into it.
                PathTools.CreateOutputFolder(@params);
            }
            PathTools.CreateFolderIfMissing(other);
            File.WriteAllText(Path.Combine(other, "kept.txt"), "");
            PathTools.CreateFolderIfMissing(other);

            Assert.True(File.Exists(Path.Combine(output, "kept.txt")));
            Assert.True(File.Exists(Path.Combine(other, "kept.txt")));
        }
        finally
        {
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void DeleteFileIfExistsRemovesOnlyWhatExists()
    {
        // GetTempFileName creates the file, so the first delete removes something real.
        string file = Path.GetTempFileName();

        PathTools.DeleteFileIfExists(file);
        // The repeated delete, the empty path and the null path must all pass without throwing.
        PathTools.DeleteFileIfExists(file);
        PathTools.DeleteFileIfExists("");
        PathTools.DeleteFileIfExists(null);

        Assert.False(File.Exists(file));
    }

    [Fact]
    public void ColorNameIsPlainOrFromBook()
    {
        HostColor plain = new HostColor(System.Drawing.Color.FromArgb(1, 2, 3));
        HostColor book = new HostColor(System.Drawing.Color.FromArgb(255, 0, 0), "Book", "Red");

        Assert.Equal(plain.ToString(), Util.GetColorName(plain));
        // A color-book color is named as book, name and the RGB triple, separated by " $ ".
        Assert.Equal("Book $ Red $ (255,0,0)", Util.GetColorName(book));
    }
}
