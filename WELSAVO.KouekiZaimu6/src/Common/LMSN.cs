namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 科目ID分解時どの文字列を返すかを指定するためのパラメータ
    /// </summary>
    public enum LMSN
    {
        /// <summary>科目IDから科目識別1桁を取得する</summary>
        Sikibetu = 0,
        /// <summary>科目IDから大科目2桁を取得する</summary>
        Large = 1,
        /// <summary>科目IDから中科目2桁を取得する</summary>
        Middle = 2,
        /// <summary>科目IDから小科目2桁を取得する</summary>
        Small = 3,
        /// <summary>科目IDから細科目2桁を取得する</summary>
        Narrow = 4,
        /// <summary>科目IDから第5科目2桁を取得する</summary>
        hierarchy5 = 5,
        /// <summary>科目IDから第6科目2桁を取得する</summary>
        hierarchy6 = 6,
    }
}
