/*
 * Runs the launcher end to end by copying Launcher.exe, hl.exe and libuser32.so into a fresh
 * temporary directory and starting it there under mono, then checks the exit code and the
 * arguments hl.exe printed. It also calls Launcher.Quote, WindowMode and Widescreen directly
 * against an App.vdf under that directory. Each test gets its own directory because xUnit builds a
 * new class instance per test, and Dispose deletes it. Process tests pass display modes in the
 * child's environment, while the direct Widescreen tests set DISPLAY_MODES in this process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

// Every test that sets DISPLAY_MODES in this process sits in this one class, so none runs in parallel.
public class LauncherTests : IDisposable
{
    /// <summary>
    /// Modes are width x height x depth, and the first listed is 1280x1024; with this list a first
    /// launch is expected to add 1280x720 rather than the larger 1600x900.
    /// </summary>
    private const string Modes = "1280x1024x32,1024x576x32,1280x720x32,1600x900x32";
    /// <summary>
    /// These options are expected at the front of every hl.exe command line, before -fullscreen,
    /// -w/-h and the player's own arguments.
    /// </summary>
    private const string Fixed = "-game cstrike -steam -noupdate -noforcemaccel -noforcemparms -noforcemspd";
    /// <summary>
    /// A random directory under the temp path for each test instance, so no two tests share an
    /// App.vdf.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// The config file the launcher reads and writes relative to its working directory; the
    /// constructor creates its folder but not the file.
    /// </summary>
    private string Vdf => Path.Combine(dir, "platform", "config", "App.vdf");

    public LauncherTests()
    {
        // Copies the built binaries from the test output folder so that the launcher runs against
        // this empty directory and not the build folder.
        string build = AppDomain.CurrentDomain.BaseDirectory;
        Directory.CreateDirectory(Path.Combine(dir, "platform", "config"));
        foreach (string file in new[] { "Launcher.exe", "hl.exe", "libuser32.so" })
            File.Copy(Path.Combine(build, file), Path.Combine(dir, file));
    }

    public void Dispose()
    {
        // Clears the variable set by the resolution theory so that later tests in this process do
        // not inherit it. The delete is recursive because tests leave files behind.
        Environment.SetEnvironmentVariable("DISPLAY_MODES", null);
        Directory.Delete(dir, true);
    }

    // Runs the launcher as a player would; the output is what hl.exe printed, one argument a line.
    private (int Code, string[] Args) Launch(string modes, params string[] args)
    {
        // Each argument is wrapped in single quotes so that one containing a space, such as "a b",
        // reaches the launcher as a single argument.
        var info = new ProcessStartInfo("mono", "Launcher.exe " + string.Join(" ", args.Select(a => "'" + a + "'")))
        {
            WorkingDirectory = dir,
            UseShellExecute = false,
            RedirectStandardOutput = true
        };
        // The modes go into the child's environment only, and this process keeps its own
        // DISPLAY_MODES.
        info.EnvironmentVariables["DISPLAY_MODES"] = modes;
        using (Process launcher = Process.Start(info))
        {
            // Without an X display no box can be answered. With a display, a launcher still
            // running after 3 s is taken to be waiting on its error box, and xdotool waits up to
            // 20 s for a window with that caption and sends it Return.
            if (Environment.GetEnvironmentVariable("DISPLAY") != null && !launcher.WaitForExit(3000))
            {
                // The error box: found by its caption and answered, as a player would.
                var xdotool = Process.Start("sh", "-c \"xdotool key --window $(timeout 20 xdotool search --sync --name 'CS 1.6 Standoff 2' | head -1) Return\"");
                xdotool.WaitForExit(30000);
            }
            // The launcher must end within 30 s in every case, box or not, so a hang fails here
            // before the output is read.
            Assert.True(launcher.WaitForExit(30000));
            // Splitting on newlines with empty entries removed turns no output into an empty
            // array, which is how a test sees that hl.exe never ran.
            return (launcher.ExitCode, launcher.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }

    [Fact]
    public void StartsHlWithFixedOptionsFullscreenAndQuotedPlayerArguments()
    {
        // With no modes and no display switch, -fullscreen follows the fixed options. The player's
        // arguments come last in their own order, and "a b" stays whole.
        var run = Launch(null, "+connect", "a b");
        Assert.Equal(0, run.Code);
        Assert.Equal(Fixed.Split(' ').Concat(new[] { "-fullscreen", "+connect", "a b" }), run.Args);
    }

    [Fact]
    public void FirstLaunchAddsTheLargestFitting16by9Mode()
    {
        // A fresh directory has no saved resolution, so the modes apply and -w 1280 -h 720 is
        // appended after -fullscreen.
        Assert.Equal((Fixed + " -fullscreen -w 1280 -h 720").Split(' '), Launch(Modes).Args);
    }

    [Fact]
    public void WindowRequestWritesModeZeroBeforeStarting()
    {
        var run = Launch(Modes, "-windowed");
        // -windowed drops -fullscreen but not the resolution, and the player's switch still comes
        // after it.
        Assert.Equal((Fixed + " -w 1280 -h 720 -windowed").Split(' '), run.Args);
        // No App.vdf existed, so the whole App/Video/Display block is written with CRLF endings
        // and tabs, holding Mode 0, before hl.exe runs.
        Assert.Equal("\"App\"\r\n{\r\n\t\"Video\"\r\n\t{\r\n\t\t\"Display\"\r\n\t\t{\r\n\t\t\t\"Mode\"\t\"0\"\r\n\t\t}\r\n\t}\r\n}\r\n", File.ReadAllText(Vdf));
    }

    [Fact]
    public void FailureShowsTheErrorBoxAndExits1WithoutStartingHl()
    {
        // Text that Enable refuses makes a windowed request fail with exit code 1 and no arguments
        // from hl.exe.
        File.WriteAllText(Vdf, "\"App\" {");
        var run = Launch(null, "-windowed");
        Assert.Equal(1, run.Code);
        Assert.Empty(run.Args);
        // A missing hl.exe must also end in exit code 1, even without a windowed request.
        File.Delete(Path.Combine(dir, "hl.exe"));
        Assert.Equal(1, Launch(null).Code);
    }

    [Fact]
    public void AnyDisplaySwitchInAnyCaseLeavesOutFullscreen()
    {
        // A display switch in mixed case suppresses -fullscreen and is passed on unchanged; with
        // no modes, no -w/-h is added.
        Assert.Equal((Fixed + " -NoBorder").Split(' '), Launch(null, "-NoBorder").Args);
    }

    [Theory]
    [InlineData("plain", "\"plain\"")]
    [InlineData("", "\"\"")]
    [InlineData("a\\\"b", "\"a\\\\\\\"b\"")]
    [InlineData("C:\\dir\\", "\"C:\\dir\\\\\"")]
    public void QuoteFollowsTheWindowsArgumentRules(string value, string quoted)
    {
        // Quote is private static, so it is reached by reflection. The rows expect backslashes to
        // be doubled only before a quote or the closing quote, and each inner quote to be escaped:
        // a\"b becomes "a\\\"b" and an empty value becomes "".
        MethodInfo quote = typeof(Launcher).GetMethod("Quote", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Equal(quoted, quote.Invoke(null, new object[] { value }));
    }

    [Theory]
    [InlineData(true, "-windowed")]
    [InlineData(false, "-windowed", "-full")]
    [InlineData(true, "-FULLSCREEN", "-Window")]
    [InlineData(true, "-startwindowed", "-sw")]
    [InlineData(false, "-noborder")]
    public void LastWindowOrFullscreenSwitchWins(bool windowed, params string[] args)
    {
        // Only the last window or fullscreen switch counts, and matching ignores case. -windowed
        // then -full gives false, -FULLSCREEN then -Window gives true, and -noborder alone is not
        // a window request.
        Assert.Equal(windowed, WindowMode.Requested(args));
    }

    [Theory]
    [InlineData("1920x1080x32,1280x720x32", "", " -w 1920 -h 1080")]
    [InlineData("800x600x32,1600x900x32,1024x576x32,1280x720x32", "", " -w 1024 -h 576")]
    [InlineData("1280x1024x32,1280x720x16", "", "")]
    [InlineData(null, "", "")]
    [InlineData("1920x1080x32", "-Height", "")]
    [InlineData("1920x1080x32", "saved", "")]
    public void InitialResolutionPicksA16by9Mode(string modes, string arg, string expected)
    {
        // Set in this process because InitialResolution is called directly here; Dispose clears
        // it.
        Environment.SetEnvironmentVariable("DISPLAY_MODES", modes);
        // "saved" writes an 800x600 resolution into App.vdf and "-Height" passes a player height,
        // and both rows expect no -w/-h. A list whose only 16:9 mode has depth 16 also gives
        // nothing, as do null modes.
        if (arg == "saved")
            File.WriteAllText(Vdf, "App { Video { Resolution { Width 800 Height 600 } } }");
        Assert.Equal(expected, Widescreen.InitialResolution(Vdf, arg == "-Height" ? new[] { arg } : new string[0]));
    }

    [Theory]
    [InlineData("\"App\"\n{\n}\n", "\"App\"\n{\n\t\"Video\"\n\t{\n\t\t\"Display\"\n\t\t{\n\t\t\t\"Mode\"\t\"0\"\n\t\t}\n\t}\n}\n")]
    [InlineData("App { Video { Display { } } }", "App { Video { Display {\r\n\t\t\t\"Mode\"\t\"0\"\r\n } } }")]
    [InlineData("\"Other\" \"1\"", "\"Other\" \"1\"\r\n\"App\"\r\n{\r\n\t\"Video\"\r\n\t{\r\n\t\t\"Display\"\r\n\t\t{\r\n\t\t\t\"Mode\"\t\"0\"\r\n\t\t}\r\n\t}\r\n}\r\n")]
    [InlineData("app{video{display{mode \"1\" // c\n}}}", "app{video{display{mode \"0\" // c\n}}}")]
    [InlineData("App{Video{Display{Mode 1 [$WIN]}}}", "App{Video{Display{Mode 0 [$WIN]}}}")]
    public void EnableInsertsOrReplacesModeAndKeepsTheRest(string text, string expected)
    {
        // The rows expect Enable to keep the file's newline style, falling back to CRLF when the
        // text has none. They also expect it to append an App block after other top-level keys, to
        // match keys ignoring case, and to replace only the value token, keeping a trailing
        // comment or a [$WIN] condition.
        File.WriteAllText(Vdf, text);
        WindowMode.Enable(Vdf);
        Assert.Equal(expected, File.ReadAllText(Vdf));
    }

    [Fact]
    public void EnableKeepsTheByteOrderMarkAndLeavesAZeroModeUnwritten()
    {
        // The UTF-8 preamble must survive the rewrite byte for byte.
        byte[] bom = Encoding.UTF8.GetPreamble();
        File.WriteAllBytes(Vdf, bom.Concat(Encoding.UTF8.GetBytes("App\n{\n\tVideo { Display { Mode \"1\" } }\n}\n")).ToArray());
        WindowMode.Enable(Vdf);
        Assert.Equal(bom.Concat(Encoding.UTF8.GetBytes("App\n{\n\tVideo { Display { Mode \"0\" } }\n}\n")), File.ReadAllBytes(Vdf));

        // Once Mode is already 0, a second Enable must not write at all, so the backdated
        // timestamp stays as set.
        var old = new DateTime(2001, 1, 1);
        File.SetLastWriteTime(Vdf, old);
        WindowMode.Enable(Vdf);
        Assert.Equal(old, File.GetLastWriteTime(Vdf));
    }

    [Theory]
    [InlineData("\"App\" {")]
    [InlineData("App { Video 1 }")]
    [InlineData("App { Video { Display { Mode { } } } }")]
    [InlineData("App { Video }")]
    [InlineData("}")]
    [InlineData("App \"open")]
    public void EnableRefusesMalformedTextAndLeavesTheFile(string text)
    {
        // Each row is malformed in a different way: an unclosed brace, a value where a block is
        // needed, a block where a value is needed, a key with no value, a stray closing brace, or
        // an unclosed quote. Each must throw InvalidDataException and leave the text as written.
        File.WriteAllText(Vdf, text);
        Assert.Throws<InvalidDataException>(() => WindowMode.Enable(Vdf));
        Assert.Equal(text, File.ReadAllText(Vdf));
    }

    [Theory]
    [InlineData(null, false)]
    [InlineData("App { Video { Resolution { width \"1024\" HEIGHT 768 } } }", true)]
    [InlineData("App { Video { Resolution { Width 1024 Height 0 } } }", false)]
    [InlineData("App { Video { Resolution { Width 1024 } } }", false)]
    [InlineData("App { Video 1 }", false)]
    [InlineData("App { Video {", true)]
    public void HasSavedResolutionNeedsPositiveWidthAndHeight(string text, bool saved)
    {
        // Null means no file is written. The rows expect keys to match in any case, quoted or not,
        // a zero or missing height to count as unsaved, and text that stops inside Video to count
        // as saved.
        if (text != null)
            File.WriteAllText(Vdf, text);
        Assert.Equal(saved, WindowMode.HasSavedResolution(Vdf));
    }
}
