namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 科目の借貸区分を示す列挙型
    /// </summary>
    public enum KariKasiType
    {
        /// <summary>借方</summary>
        Kari = 0,
        /// <summary>貸方</summary>
        Kasi = 1,
    }
}
