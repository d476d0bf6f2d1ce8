/*
 * Tests startup: creating the main application makes the data folder, the main form is titled with
 * the product name, a folder that cannot be made surfaces as IOException, and the error texts come
 * from the startup resources.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using GalroNix.WeMp3Joiner.Startup.Properties;
using Strings;
using Xunit;

// One class, so the tests that set XDG_CONFIG_HOME (Mono's application-data folder) never run at once.
public class StartupTests
{
    private static object Call(Type type, object target, string name, params object[] args)
    {
        // Finds a non-public static or instance method by name and invokes it, with target left
        // null for static methods; reflection copies by-reference arguments back into args.
        return type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).Invoke(target, args);
    }

    [Fact]
    public void StartMakesTheFolderAndTitlesTheMainWindow()
    {
        // A random folder that does not exist yet, so the check can only pass if startup created
        // it.
        string appData = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
        var application = new Shell.MainApplication();
        Assert.True(Directory.Exists(Path.Combine(appData, StringTable.GetProductName(), StringTable.GetOutputFolder())));
        using (var form = (Form)Call(typeof(Shell.MainApplication), application, "CreateMainForm"))
        {
            Assert.Equal(StringTable.GetProductName(), form.Text);
        }
    }

    [Fact]
    public void StartFailsWhenTheFolderCannotBeMade()
    {
        // GetTempFileName creates a file, so the data folder path passes through a file and the
        // folder cannot be created.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.GetTempFileName());
        Assert.Throws<IOException>(() => new Shell.MainApplication());
    }

    [Fact]
    public void StartupErrorIsReportedWithTheResourceTexts()
    {
        // The test reads slots 1 and 2 back after the call and expects the message and the caption
        // in them.
        var args = new object[] { new IOException("disk gone"), null, null };
        Call(typeof(Launcher.Program), null, "HandleStartupException", args);
        Assert.Equal(string.Format(StartupResources.CriticalErrorMessage, "disk gone"), args[1]);
        Assert.Contains("disk gone", (string)args[1]);
        Assert.Equal(StartupResources.CriticalError, args[2]);
    }

    [Fact]
    public void FallbackErrorFormatTakesTheCombinedMessage()
    {
        string combined = "first" + StringTable.GetSeparator() + "second";
        Assert.Contains(combined, string.Format(StringTable.GetErrorFormat(), combined));
    }
}
