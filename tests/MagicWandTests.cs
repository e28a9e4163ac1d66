/*
 * Exercises the MagicWand core's managed wrappers over its native side. Tasks built in C# are
 * packed with MessagePack, checked key by key against the wire layout and unpacked back. A task
 * and a bitmap are also handed to the native preview and resize calls. The Line helper gives every
 * mark line radius 1 and a negative threshold, so both unsigned and signed fields are
 * round-tripped.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using MessagePack;
using Xunit;

namespace MagicWandCore.Tests
{
    public class MagicWandTests
    {
        static MarkLine Line(string type, params int[] xy) =>
            new MarkLine() { LineType = type, XY = new List<int>(xy), Radius = 1, Threshold = -7 };

        [Fact]
        public void InitHandsTheLogFileToTheNativeSide()
        {
            var log = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The native side is expected to create the log file and write its own path into it.
            Core.Init(log);
            Assert.Contains(log, File.ReadAllText(log));
            File.Delete(log);
        }

        [Fact]
        public void TaskIsPackedAndUnpackedUnchanged()
        {
            var task = Task.EmptyTask(640, 480);
            task.Lines.Add(Line(Core.LineTypeFineBackground, 1, 2, 3, 4));
            task.BackgroundGreen = 200;
            task.WithAuto = true;

            // The task's own MPSerialize and Core.SerializeTask must produce identical bytes.
            var data = task.MPSerialize();
            Assert.Equal(data, Core.SerializeTask(task));
            var back = Task.MkTask(data);
            // Width and height unpack as unsigned ints and the background channels as bytes, and
            // the channels left at zero stay zero.
            Assert.Equal((640u, 480u, (byte)0, (byte)200, (byte)0, true),
                (back.Width, back.Height, back.BackgroundRed, back.BackgroundGreen, back.BackgroundBlue, back.WithAuto));
            var line = Assert.Single(back.Lines);
            // The fine-background constant goes on the wire as the string "uncond_background".
            Assert.Equal(("uncond_background", 1u, -7), (line.LineType, line.Radius, line.Threshold));
            Assert.Equal(new[] { 1, 2, 3, 4 }, line.XY);
        }

        [Fact]
        public void MessagePackKeysOnTheWire()
        {
            var task = Task.EmptyTask(1, 1);
            task.Lines.Add(Line(Core.LineTypeErase));
            // Decoding as a plain map exposes the wire keys, and the assert fixes their order,
            // with lines as an array of maps.
            var map = MessagePackSerializer.Deserialize<Dictionary<string, object>>(task.MPSerialize());
            Assert.Equal(new[] { "lines", "background_r", "background_g", "background_b", "with_auto", "width", "height" }, map.Keys);
            Assert.Equal(new[] { "line_type", "xy", "radius", "threshold" }, ((Dictionary<object, object>)((object[])map["lines"])[0]).Keys);
            var init = MessagePackSerializer.Deserialize<Dictionary<string, object>>(MessagePackSerializer.Serialize(new Core.InitArgs() { LogFile = "x" }));
            Assert.Equal(new[] { "log_file" }, init.Keys);
        }

        [Fact]
        public void PackedMapWithoutLinesGivesNullLines()
        {
            // A packed map without "lines" unpacks to a null list rather than an empty one, so
            // code reading Lines after MkTask must handle null.
            var task = Task.MkTask(MessagePackSerializer.ConvertFromJson("{\"width\":3,\"height\":2}"));
            Assert.Null(task.Lines);
            Assert.Equal(3u, task.Width);
        }

        [Fact]
        public void DrawPreviewDrawsTheTaskOntoThePicture()
        {
            using (var picture = new DirectBitmap(20, 10))
            {
                using (var g = Graphics.FromImage(picture.Bitmap)) g.Clear(Color.White);
                var task = Task.EmptyTask(20, 10);
                task.Lines.Add(Line(Core.LineTypeForeground, 2, 2, 12, 2));

                // DrawPreview returns a nonzero native pointer that the caller frees with
                // free_draw_preview_prev_data, and the picture is read only after that free.
                var prev = Core.DrawPreview(Core.SerializeTask(task), picture, 0);
                Assert.NotEqual(0, (long)prev);
                Core.free_draw_preview_prev_data(prev);
                // The line runs along row 2 from x 2 to 12, so row 3 is expected red and row 6 is
                // expected to stay white.
                Assert.Equal(Color.Red.ToArgb(), picture.Bitmap.GetPixel(7, 3).ToArgb());
                Assert.Equal(Color.White.ToArgb(), picture.Bitmap.GetPixel(7, 6).ToArgb());
            }
        }

        [Fact]
        public void ResizeImageReturnsThePictureTheNativeSideGivesBack()
        {
            using (var bmp = new Bitmap(7, 5))
            {
                bmp.SetPixel(3, 4, Color.Blue);
                // The result is a separate bitmap disposed on its own; a 7x5 image comes back at
                // the same size with its blue pixel kept.
                using (var res = Core.ResizeImage(bmp))
                {
                    Assert.Equal(bmp.Size, res.Size);
                    Assert.Equal(Color.Blue.ToArgb(), res.GetPixel(3, 4).ToArgb());
                }
            }
        }
    }
}
