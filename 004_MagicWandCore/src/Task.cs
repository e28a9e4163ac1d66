/*
 * Task describes a MessagePack-serializable job: a list of MarkLine entries, a background RGB
 * colour, an auto flag and the image size. EmptyTask builds a starting instance with an empty line
 * list, black background and WithAuto left false by default, while MPSerialize and MkTask turn it
 * into bytes and back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MessagePack;

namespace MagicWandCore
{
    /// <summary>
    /// The string keys name the serialized fields, so renaming a key breaks reading bytes written
    /// earlier.
    /// </summary>
    [MessagePackObject]
    public class Task
    {
        /// <summary>
        /// EmptyTask sets this to an empty list, so callers can add lines at once.
        /// </summary>
        [Key("lines")]
        public List<MarkLine> Lines { get; set; }

        //対象画像以外を青線で塗りつぶす
        [Key("background_r")]
        public byte BackgroundRed { get; set; }
        [Key("background_g")]
        public byte BackgroundGreen { get; set; }
        [Key("background_b")]
        public byte BackgroundBlue { get; set; }

        //自動判別を使うか
        [Key("with_auto")]
        public bool WithAuto { get; set; }

        /// <summary>
        /// Width and height are unsigned, so a negative size cannot be stored.
        /// </summary>
        [Key("width")]
        public uint Width { get; set; }
        [Key("height")]
        public uint Height { get; set; }


        /// <summary>
        /// タスクが空の状態から始める場合に便利な関数
        /// 背景込みの画像サイズを入れてください
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Task EmptyTask(uint width,uint height) => new Task()
        {
            Lines = new List<MarkLine>(),
            BackgroundRed = 0,
            BackgroundGreen = 0,
            BackgroundBlue = 0,
            Width = width,
            Height = height

        };

        /// <summary>
        /// MessagePackのバイナリシリアライズで返す関数
        /// </summary>
        /// <returns></returns>
        public byte[] MPSerialize() => MessagePackSerializer.Serialize(this);

        /// <summary>
        /// MessagePackのバイナリ化された状態から、Taskクラスを復元する関数
        /// </summary>
        /// <param name="mpserdata"></param>
        /// <returns></returns>
        public static Task MkTask(byte[] mpserdata) => MessagePackSerializer.Deserialize<Task>(mpserdata);

    }
}
