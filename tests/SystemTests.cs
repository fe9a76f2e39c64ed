/*
 * Checks host functions that report on the system and environment, change the current directory,
 * round numbers, map image codes, open a URL and fill host strings. Most queries go through Ask,
 * and the result is compared with the matching .NET value.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// System and environment queries, numbers, opening a URL, strings handed to the host.
public unsafe class SystemTests
{
    /// <summary>
    /// Allocates an unmanaged UTF-16 copy of the text for host calls that take a char pointer.
    /// </summary>
    static char* W(string text) => (char*)Marshal.StringToHGlobalUni(text);

    delegate int Query(PD_StringW* result);

    /// <summary>
    /// Requires the query to return 1, reads the filled host string and clears it before returning
    /// the text.
    /// </summary>
    static string Ask(Query query)
    {
        PD_StringW result = default;
        Assert.Equal(1, query(&result));
        string text = new string(Module.aus(&result));
        Module.clear(&result);
        return text;
    }

    static string NewFolder()
    {
        // A GUID in N format gives 32 hex digits, so each call gets a fresh, empty temp folder.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void SystemQueries()
    {
        Assert.Equal(Application.StartupPath, Ask(Module.PD_netSystemGetStartupPath));
        Assert.Equal(Environment.OSVersion.ToString(), Ask(Module.PD_netSystemGetOSVersion));
        Assert.Equal(Environment.MachineName, Ask(Module.PD_netSystemGetMachineName));
        Assert.Equal(Environment.UserDomainName, Ask(Module.PD_netSystemGetNetworkDomainName));
        Assert.Equal(Environment.UserName, Ask(Module.PD_netSystemGetUserName));
        // The returned stack trace must include the host function's own frame.
        Assert.Contains("PD_netSystemGetStackTrace", Ask(Module.PD_netSystemGetStackTrace));
        // The host's elapsed time is read before Environment.TickCount, so the difference lies
        // between -1000 and 0 when both come from the same clock within a second.
        Assert.InRange(Module.PD_netSystemGetTimeElapsed() - Environment.TickCount, -1000, 0);
        Assert.Equal(1, Module.PD_netSystemLockWorkStation());
    }

    [Fact]
    public void SendKeysRefusesOnlyANullKeyString()
    {
        Assert.Equal(0, Module.PD_netSystemAppSendKeys(null, 1));
        Assert.Equal(1, Module.PD_netSystemAppSendKeys(W("a"), 1));
    }

    [Fact]
    public void EnvironmentAndDirectories()
    {
        // The current directory is process-wide, so it is restored in finally; otherwise later
        // tests would run in the temp folder.
        string before = Environment.CurrentDirectory;
        string folder = NewFolder();
        try
        {
            Assert.Equal(1, Module.PD_netEnvSetCurDir(W(folder)));
            Assert.Equal(folder, Ask(Module.PD_netEnvGetCurDir));
            Assert.Equal(folder, Ask(Module.PD_netDirGetCurrentDir));
        }
        finally
        {
            Environment.CurrentDirectory = before;
        }
        Assert.Equal(Environment.SystemDirectory, Ask(Module.PD_netEnvGetSystemDir));
        Assert.Equal(Environment.CommandLine, Ask(Module.PD_netEnvGetCommandLine));
    }

    [Fact]
    public void SetCurDirRefusesAnEmptyPathAndAFile()
    {
        string file = Path.Combine(NewFolder(), "file.txt");
        File.WriteAllText(file, "");

        Assert.Equal(0, Module.PD_netEnvSetCurDir(W("")));
        Assert.Equal(0, Module.PD_netEnvSetCurDir(W(file)));
        // Neither refused call moved the process into the file's folder.
        Assert.NotEqual(Path.GetDirectoryName(file), Environment.CurrentDirectory);
    }

    /// <summary>
    /// Only a drive letter and colon, optionally followed by one slash of either kind, give 1. Text
    /// after the colon, a missing colon or null give 0.
    /// </summary>
    [Theory]
    [InlineData("C:", 1)]
    [InlineData("C:\\", 1)]
    [InlineData("C:/", 1)]
    [InlineData("C:x", 0)]
    [InlineData("C", 0)]
    [InlineData("C:\\x", 0)]
    [InlineData(null, 0)]
    public void DrivePaths(string path, byte expected)
    {
        Assert.Equal(expected, Module.isDrivePath(path));
    }

    [Fact]
    public void RoundingIsBankersAndPlacesAreClamped()
    {
        // Halves round to the even neighbour: 2.5 gives 2 and 3.5 gives 4. A negative place count
        // acts as 0, so 2.567 gives 3. Counts of 16, 28 and 40 all leave 1.25 unchanged.
        Assert.Equal(2f, Module.PD_netMathRound(2.5f, 0));
        Assert.Equal(4f, Module.PD_netMathRound(3.5f, 0));
        Assert.Equal(1.25f, Module.PD_netMathRound(1.2549f, 2));
        Assert.Equal(3f, Module.PD_netMathRound(2.567f, -3));
        Assert.Equal(1.25f, Module.PD_netMathRound(1.25f, 16));
        Assert.Equal(1.25f, Module.PD_netMathRound(1.25f, 28));
        Assert.Equal(1.25f, Module.PD_netMathRound(1.25f, 40));
    }

    [Fact]
    public void CeilAndFloorThroughTheHostRuntime()
    {
        // Ceil rounds toward positive infinity and floor toward negative, so -2.5 gives -2 and -3.
        Assert.Equal(3f, Module.ceil(2.5f));
        Assert.Equal(-2f, Module.ceil(-2.5f));
        Assert.Equal(2f, Module.floor(2.5f));
        Assert.Equal(-3f, Module.floor(-2.5f));
    }

    [Fact]
    public void ImageFormatCodesFallBackToBmp()
    {
        Assert.Equal(new[] { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff, ImageFormat.Wmf },
            new[] { Module.getImageFormat(1), Module.getImageFormat(2), Module.getImageFormat(3),
                Module.getImageFormat(4), Module.getImageFormat(5), Module.getImageFormat(6) });
        // Codes outside 1 to 6, on either side, fall back to Bmp.
        Assert.Equal(ImageFormat.Bmp, Module.getImageFormat(0));
        Assert.Equal(ImageFormat.Bmp, Module.getImageFormat(7));
        Assert.Equal(ImageFormat.Bmp, Module.getImageFormat(-1));
    }

    [Fact]
    public void OpeningAUrlRunsWhatItIsGiven()
    {
        string script = Path.Combine(NewFolder(), "open.sh");
        // The script touches its own path plus .ran, so that file shows the host ran exactly the
        // path it was given.
        File.WriteAllText(script, "#!/bin/sh\ntouch \"$0.ran\"\n");
        Process.Start("chmod", "+x " + script).WaitForExit();

        Assert.Equal(1, Module.PD_netWebSysStartIExplorer(W(script)));
        // Polls up to 100 times at 50 ms, about five seconds, since the file may appear only after
        // the host call has returned.
        for (int i = 0; i < 100 && !File.Exists(script + ".ran"); i++)
            Thread.Sleep(50);
        Assert.True(File.Exists(script + ".ran"));

        // An empty URL returns 0.
        Assert.Equal(0, Module.PD_netWebSysStartIExplorer(W("")));
    }

    [Fact]
    public void StringsHandedToTheHost()
    {
        PD_String str = default;
        PD_StringW wide = default;

        Assert.Equal(1, Module.PD_netStringToPyramidStr("narrow text", &str));
        Assert.Equal("narrow text", new string(Module.byf(&str)));
        Assert.Equal(1, Module.PD_netStringToPyramidStrW("wide text", &wide));
        Assert.Equal("wide text", new string(Module.aus(&wide)));

        // A null narrow string and an empty wide string both still return 1 and read back as empty
        // text.
        Assert.Equal(1, Module.PD_netStringToPyramidStr(null, &str));
        Assert.Equal("", new string(Module.byf(&str)));
        Assert.Equal(1, Module.PD_netStringToPyramidStrW("", &wide));
        Assert.Equal("", new string(Module.aus(&wide)));
    }
}
