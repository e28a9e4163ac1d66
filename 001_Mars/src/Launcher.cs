/*
 * Builds the command line for hl.exe in the launcher's own folder and starts it without waiting.
 * The line holds fixed options, then " -fullscreen" unless the player gave a display switch, then
 * an optional width and height from Widescreen, then each player argument quoted. Any exception is
 * shown in an error box and gives exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

internal static class Launcher
{
    private static readonly HashSet<string> DisplayOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "-sw",
        "-startwindowed",
        "-window",
        "-windowed",
        "-full",
        "-fullscreen",
        "-full_window",
        "-fullscreen_window",
        "-exclusivefs",
        "-noexclusivefs",
        "-noborder"
    };

    /// <summary>
    /// Wraps every argument in quotes, even one without spaces, following the Windows
    /// argument-splitting rules. A run of backslashes before a quote is doubled plus one, a run
    /// before the closing quote is doubled, and any other run is kept. So a\"b becomes "a\\\"b" and
    /// C:\dir\ becomes "C:\dir\\".
    /// </summary>
    private static string Quote(string value)
    {
        StringBuilder result = new StringBuilder("\"");
        int slashes = 0;
        foreach (char c in value)
        {
            if (c == '\\')
            {
                ++slashes;
                continue;
            }

            result.Append('\\', c == '"' ? slashes * 2 + 1 : slashes);
            result.Append(c);
            slashes = 0;
        }
        return result.Append('\\', slashes * 2).Append('"').ToString();
    }

    private static int Main(string[] args)
    {
        string directory = AppDomain.CurrentDomain.BaseDirectory;
        string profile = Path.Combine(directory, "platform", "config", "App.vdf");
        StringBuilder options = new StringBuilder("-game cstrike -steam -noupdate -noforcemaccel -noforcemparms -noforcemspd");
        // Any listed switch, in any case, leaves the mode to the player, but Requested reacts only
        // to some of them.
        if (!Array.Exists(args, DisplayOptions.Contains))
            options.Append(" -fullscreen");
        try
        {
            options.Append(Widescreen.InitialResolution(profile, args));
            foreach (string arg in args)
                options.Append(' ').Append(Quote(arg));
            // The profile is rewritten before the process starts, so a failure here skips the
            // launch and reaches the error box.
            if (WindowMode.Requested(args))
                WindowMode.Enable(profile);
            ProcessStartInfo info = new ProcessStartInfo
            {
                FileName = Path.Combine(directory, "hl.exe"),
                Arguments = options.ToString(),
                WorkingDirectory = directory,
                UseShellExecute = false
            };
            // Exit code 0 means only that a process was started.
            using (Process process = Process.Start(info))
                return process == null ? 1 : 0;
        }
        catch (Exception error)
        {
            MessageBox.Show(error.Message, "CS 1.6 Standoff 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 1;
        }
    }
}
