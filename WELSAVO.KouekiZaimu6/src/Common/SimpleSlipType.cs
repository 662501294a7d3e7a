namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 行単位取引時伝票の相手科目の出し方タイプを表す型
    /// </summary>
    public enum SimpleSlipType
    {
        /// <summary>明細行同士を相手とみなす</summary>
        [LabeledEnum("同一明細行の相手科目を出す")]
        SameLinePartner = 1,
        /// <summary>摘要行科目を相手とみなす</summary>
        [LabeledEnum("相手科目の設定に従う")]
        AiteKamoku = 2,
    }
}
