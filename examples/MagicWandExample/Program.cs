/*
 * Reads the input picture, scales it with Core.ResizeImage and copies it into a DirectBitmap whose
 * pixels native code can write. It builds a task holding one foreground MarkLine from the argument
 * coordinates and serializes it. Core.DrawPreview then draws into those pixels, and the result is
 * saved as PNG.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using MagicWandCore;
using MessagePack;

namespace MagicWandExample
{
    /// <summary>
    /// MagicWandExample.exe input.png output.png x1 y1 [x2 y2 ...]
    /// Marks the points as one foreground line, writes the preview picture to output.png and the
    /// native log to output.png.log.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // The two paths must be followed by at least one x y pair, and the count must be even
            // so that coordinates pair up. With 6 arguments there are 2 points; 5 arguments are
            // refused with exit code 2.
            if (args.Length < 4 || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("usage: MagicWandExample.exe input.png output.png x1 y1 [x2 y2 ...]");
                return 2;
            }

            // The native log file is named after the output path, such as out.png.log for out.png.
            Core.Init(args[1] + ".log");

            using (var input = new Bitmap(args[0]))
            using (var picture = Core.ResizeImage(input))
            using (var preview = new DirectBitmap(picture.Width, picture.Height))
            {
                // The preview starts out holding the resized picture, so whatever DrawPreview
                // draws lands on top of it.
                using (var g = Graphics.FromImage(preview.Bitmap))
                {
                    g.DrawImage(picture, 0, 0, picture.Width, picture.Height);
                }

                var xy = new List<int>();
                // The coordinates stay flat as x1, y1, x2, y2. int.Parse throws FormatException on
                // text that is not a number.
                for (int i = 2; i < args.Length; i++) xy.Add(int.Parse(args[i]));
                // The task is sized to the preview, which has the same size as the resized
                // picture.
                var task = Task.EmptyTask((uint)preview.Width, (uint)preview.Height);
                task.Lines.Add(new MarkLine() { LineType = Core.LineTypeForeground, XY = xy, Radius = 4, Threshold = 10 });

                var taskData = Core.SerializeTask(task);
                Console.WriteLine("task: " + MessagePackSerializer.ConvertToJson(taskData));
                // Unpacking the serialized bytes again and counting their lines checks the round
                // trip; 1 is expected.
                Console.WriteLine("unpacked: " + Task.MkTask(taskData).Lines.Count + " line(s)");

                var prev = Core.DrawPreview(taskData, preview, 0);
                // The data DrawPreview returns is handed back to the native side once it is no
                // longer needed.
                Core.free_draw_preview_prev_data(prev);
                preview.Bitmap.Save(args[1], ImageFormat.Png);
                Console.WriteLine("preview " + preview.Width + "x" + preview.Height + " written to " + args[1]);
            }
            return 0;
        }
    }
}
