namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 書類のサイズ列挙型
    /// </summary>
    public enum FileSizeType
    {
        /// <summary>入力不要</summary>
        [LabeledEnum("入力不要")]
        Type0_Non = 0,
        /// <summary>手入力</summary>
        [LabeledEnum("手入力")]
        Type1_Input = 1,
        /// <summary> A4</summary>
        [LabeledEnum("A4")]
        Type2_A4 = 2,
        /// <summary> A3</summary>
        [LabeledEnum("A3")]
        Type3_A3 = 3,
        /// <summary> B4</summary>
        [LabeledEnum("B4")]
        Type4_B4 = 4
    }
}
