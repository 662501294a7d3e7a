namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 振替の入力モード
    /// </summary>
    public enum SlipInpModeType
    {
        /// <summary>一対一</summary>
        [LabeledEnum("一対一")]
        OneToOne = 1,
        /// <summary>一対多（借方０の行で一対多入力）</summary>
        [LabeledEnum("一対多")]
        OneToMany = -1
    }
}
