namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 科目の性質を示す列挙型
    /// </summary>
    /// <remarks>	1..集計科目
    ///             2..実在科目
    ///             3..非入力実在科目
    ///             4..正味総額表示項目</remarks>
    public enum KamokuSeisituType
    {
        /// <summary>集計科目</summary>
        [LabeledEnum("集計科目")]
        Syuukei = 1, 
        /// <summary>実在科目</summary>
        [LabeledEnum("実在科目")]
        Jituzai = 2,
        /// <summary>非入力実在科目</summary>
        [LabeledEnum("非入力実在科目")]
        NonInputJituzai = 3,
        /// <summary>正味総額表示項目</summary>
        [LabeledEnum("正味財産明細")]
        SyoumiMeisai = 4
    }
}
