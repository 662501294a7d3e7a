namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 印刷対象帳票列挙型
    /// </summary>
    public enum PrintMotoChoReport
    {
        /// <summary>法人会計の総勘定元帳</summary>
        [LabeledEnum("総勘定元帳")]
        AKaikei = 0,
        /// <summary>資金収支元帳</summary>
        [LabeledEnum("資金収支元帳")]
        BKaikei = 1,
        /// <summary>科目別消費税元帳</summary>
        [LabeledEnum("科目別消費税元帳")]
        ItemTax = 2,
        /// <summary>消費税元帳</summary>
        [LabeledEnum("消費税元帳")]
        Tax = 3,
        /// <summary>収支予算差引簿</summary>
        [LabeledEnum("収支予算差引簿")]
        BudgetCF = 4,
        /// <summary>損益予算差引簿</summary>
        [LabeledEnum("損益予算差引簿")]
        BudgetPL = 5,
        /// <summary>補助元帳</summary>
        [LabeledEnum("補助元帳")]
        AKaikeiH = 6,
        /// <summary>収支補助元帳(資金）</summary>
        [LabeledEnum("資金収支補助元帳")]
        BKaikeiH = 7,
        /// <summary>収支予算差引簿(補助）</summary>
        [LabeledEnum("収支補助予算差引簿")]
        BudgetH_CF = 8,
        /// <summary>損益予算差引簿(補助）</summary>
        [LabeledEnum("損益補助予算差引簿")]
        BudgetH_PL = 9
    }
}
