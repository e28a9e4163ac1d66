using System.Collections.Generic;
using MessagePack;


namespace MagicWandCore
{
    /// <summary>
    /// String keys make MessagePack write this as a map keyed by these names. Renaming a Key breaks
    /// data already packed, while renaming the property does not.
    /// </summary>
    [MessagePackObject]
    public class MarkLine
    {

        /// <summary>
        /// 一般的に点線の場合はpoint
        /// 特に真上、真下、左凸、右凸、安定、不安定、中心ぐらいの抽象的な名称
        /// </summary>
        [Key("line_type")]
        public string LineType { get; set; }

        /// <summary>
        /// 複数の点を線でつないで、大体の対象の位置を特定する必要がある
        /// Typeが点の時は基本一つだけだそう
        /// まず水平土台を探して、そこから垂直でずらして同じ土台を探そう
        /// </summary>
        [Key("xy")]
        public List<int> XY { get; set; }

        /// <summary>
        /// おおよそ対象の大きさにあったサイズを一つ送ってもらう
        /// これの二乗分一致度をはかる
        /// </summary>
        [Key("radius")]
        public uint Radius { get; set; }

        /// <summary>
        /// 一致・不一致判定の基準をくれ
        /// </summary>
        [Key("threshold")]
        public int Threshold { get; set; }


    }
}
