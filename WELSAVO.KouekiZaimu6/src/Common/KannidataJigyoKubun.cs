namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 簡易課税事業区分を示す列挙型
    /// </summary>
    public enum KannidataJigyoKubun
    {
        /// <summary>第一種事業(卸売業)</summary>
        [LabeledEnum("第一種事業(卸売業)")]
        Kubun1 = 1,
        /// <summary>第二種事業(小売業)</summary>
        [LabeledEnum("第二種事業(小売業)")]
        Kubun2 = 2,
        /// <summary>第三種事業(製造業等)</summary>
        [LabeledEnum("第三種事業(製造業等)")]
        Kubun3 = 3,
        /// <summary>第四種事業(その他)</summary>
        [LabeledEnum("第四種事業(その他)")]
        Kubun4 = 4,
        /// <summary>第五種事業(ｻｰﾋﾞｽ業等)</summary>
        [LabeledEnum("第五種事業(ｻｰﾋﾞｽ業等)")]
        Kubun5 = 5,
        /// <summary>第六種事業(不動産業)</summary>
        [LabeledEnum("第六種事業(不動産業)")]
        Kubun6 = 6,
        /// <summary>伝票入力用(比率は10%となる 10% = 10%:0%)</summary>
        TaxInpType = 999,
        /// <summary>貸倒消費税種別</summary>
        KashiDaoreTax = 998,
        /// <summary>貸倒回収消費税種別</summary>
        KashiDaoreKaisyuTax = 997,
    }
}
