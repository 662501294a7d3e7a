namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 複合科目を判別する区分を表します。
    /// </summary>
    public enum SegType
    {
        /// <summary>設定の仕方が不明な場合</summary>
        [LabeledEnum("設定なし")]
        Non = 0,
        /// <summary>複合科目集計区分（１＝事業区分）</summary>
        [LabeledEnum("事業区分")]
        JigyoKbn = 1,
        /// <summary>複合科目集計区分（２＝会計区分）</summary>
        [LabeledEnum("会計区分")]
        KaikeiKbn = 2,
        /// <summary>複合科目集計区分（３＝事業グループ）</summary>
        [LabeledEnum("事業グループ")]
        JigyoGroup = 3,
        /// <summary>複合科目集計区分（４＝16年度基準）</summary>
        [LabeledEnum("16年度基準")]
        Year16 = 4,
    }
}
