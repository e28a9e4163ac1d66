/*
 * Picks a 16:9 resolution for a first launch and returns " -w W -h H", or an empty string when the
 * player gave a size, the profile already has one, or the display query fails. The current mode is
 * used if it is already 16:9. Otherwise the display's modes at the same colour depth are searched.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal static class Widescreen
{
    /// <summary>
    /// Only the fields the launcher reads are mapped. Size must hold the full struct size before
    /// each EnumDisplaySettingsW call.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 220)]
    private struct DisplayMode
    {
        [FieldOffset(68)] internal ushort Size;
        [FieldOffset(168)] internal int BitsPerPixel;
        [FieldOffset(172)] internal int Width;
        [FieldOffset(176)] internal int Height;
    }

    [DllImport("user32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    private static extern bool EnumDisplaySettingsW(string device, int index, ref DisplayMode mode);

    private static readonly string[] ResolutionOptions = { "-w", "-width", "-h", "-height" };

    private static bool IsWidescreen(DisplayMode mode)
    {
        // Accepts aspect ratios within 1% of 16:9: 1920x1080 gives 0, 1366x768 gives 600 ≤ 12288,
        // and 1920x1200 gives 192000 > 19200.
        return mode.Width >= 640 && mode.Height >= 480 && Math.Abs(9L * mode.Width - 16L * mode.Height) * 100L <= 16L * mode.Height;
    }

    internal static string InitialResolution(string profile, string[] args)
    {
        foreach (string arg in args)
            if (Array.Exists(ResolutionOptions, option => string.Equals(option, arg, StringComparison.OrdinalIgnoreCase)))
                return string.Empty;
        if (WindowMode.HasSavedResolution(profile))
            return string.Empty;

        DisplayMode current = new DisplayMode();
        current.Size = (ushort)Marshal.SizeOf(typeof(DisplayMode));
        if (!EnumDisplaySettingsW(null, -1, ref current))
            return string.Empty;

        DisplayMode selected = current;
        if (!IsWidescreen(current))
        {
            selected = new DisplayMode();
            DisplayMode smallestWidescreen = new DisplayMode();
            DisplayMode probe = new DisplayMode();
            probe.Size = current.Size;
            // A width of 0 marks "none found yet". Example: from 1280x1024, the modes 1024x576,
            // 1280x720 and 1600x900 give 1280x720, the largest that fits. If none fits, the
            // smallest 16:9 mode, 1024x576, is used.
            for (int i = 0; EnumDisplaySettingsW(null, i, ref probe); i++)
            {
                if (probe.BitsPerPixel != current.BitsPerPixel || !IsWidescreen(probe))
                    continue;
                long area = (long)probe.Width * probe.Height;
                if (smallestWidescreen.Width == 0 || area < (long)smallestWidescreen.Width * smallestWidescreen.Height)
                    smallestWidescreen = probe;
                if (probe.Width <= current.Width && probe.Height <= current.Height && area > (long)selected.Width * selected.Height)
                    selected = probe;
            }
            if (selected.Width == 0)
                selected = smallestWidescreen;
            if (selected.Width == 0)
                return string.Empty;
        }
        return string.Format(CultureInfo.InvariantCulture, " -w {0} -h {1}", selected.Width, selected.Height);
    }
}
