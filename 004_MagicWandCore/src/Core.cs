/*
 * Bridges managed code to a native magic-wand library through P/Invoke. Arguments cross the
 * boundary as MessagePack byte arrays, with their lengths passed alongside. Pixel buffers are
 * pinned so native code can work on them in place. Native results come back as handles: the caller
 * reads the length, allocates a managed buffer of that size, then has the native side copy into it
 * through copy_and_free_out_data.
 */
using MessagePack;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace MagicWandCore
{
    public class Core
    {
        /// <summary>
        /// String Key attributes make this serialize as a map whose key on the wire is log_file
        /// rather than the property name.
        /// </summary>
        [MessagePackObject(keyAsPropertyName: false)]
        public class InitArgs
        {
            [Key("log_file")]
            public string LogFile { get; set; }
        }

        public const string LineTypeBackground = "background";
        public const string LineTypeForeground = "foreground";
        public const string LineTypeErase = "erase";
        public const string LineTypeFineBackground = "uncond_background";
        public const string LineTypeFineForeground = "uncond_foreground";

        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void init(byte[] init_data, uint init_data_len);

        /// <summary>
        /// DrawPreview forwards a caller-held prev_data handle into this call and returns whatever
        /// handle comes back.
        /// </summary>
        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        private unsafe static extern nint draw_preview(byte[] task_raw, uint task_raw_len,
            int* pic_data, uint pic_width, uint pic_height, nint prev_data);

        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void free_draw_preview_prev_data(nint prev_data);

        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern void do_magic_wand(byte[] task_raw, uint task_raw_len,
            int* pic_data, uint pic_width, uint pic_height);

        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern uint out_data_length(nint od);

        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern void copy_and_free_out_data(nint od, byte* out_data);

        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern nint resize_image(byte[] img_raw, uint img_raw_len);

        [DllImport("magic_wand_core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern nint do_magic_wand_image(byte[] task_raw, uint task_raw_len,
            byte[] img_raw, uint img_raw_len);


        public static byte[] SerializeTask(Task task)
        {
            return MessagePackSerializer.Serialize(task);
        }

        /// <summary>
        /// Pins bitmap.Bits so the garbage collector cannot move the array while native code holds
        /// the pointer. Width and height tell native code how to index the int-per-pixel buffer.
        /// </summary>
        public unsafe static nint DrawPreview(byte[] task_data, DirectBitmap bitmap, nint prev_data)
        {
            fixed (int* b = bitmap.Bits)
            {
                return draw_preview(task_data, (uint)task_data.Length, b,
                    (uint)bitmap.Width, (uint)bitmap.Height, prev_data);
            }
        }

        /// <summary>
        /// Encodes the bitmap as PNG, sends those bytes to resize_image, and decodes the returned
        /// bytes into a new Bitmap. A zero handle raises an exception.
        /// </summary>
        public unsafe static Bitmap ResizeImage(Bitmap bmp)
        {
            byte[] png;
            using (var m = new MemoryStream())
            {
                bmp.Save(m, ImageFormat.Png);
                png = m.ToArray();
            }

            var p = resize_image(png, (uint)png.Length);
            if (p == System.IntPtr.Zero) throw new System.Exception("MagicWandCore: resize_image failed");

            // The length is read before the copy so the buffer is large enough. The handle p is
            // not used after copy_and_free_out_data.
            var buf = new byte[out_data_length(p)];
            fixed (byte* a = buf)
            {
                copy_and_free_out_data(p, a);
            }

            // The stream stays open: the bitmap reads from it for as long as the bitmap lives.
            return new Bitmap(new MemoryStream(buf));
        }

        /// <summary>
        /// Wraps the log path in InitArgs and passes its MessagePack bytes to native init.
        /// </summary>
        public static void Init(string logFile)
        {
            var d = new InitArgs()
            {
                LogFile = logFile
            };

            var data = MessagePackSerializer.Serialize(d);
            init(data, (uint)data.Length);
        }
    }
}
