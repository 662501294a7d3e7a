namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 資負正収支（前期決算額の集計区分）
    /// </summary>
    public enum SifuSeiSyuusi
    {
        /// <summary>資産</summary>
        SisanSeiSaki = 1,
        /// <summary>負債</summary>
        Fusai = 2,
        /// <summary>正味</summary>
        SyoumiSeiSaki = 3,
        /// <summary>正味加算（収益）</summary>
        SyoumiTasiSan = 5,
        /// <summary>正味減算（費用）</summary>
        SyoumiHikiSan = 6,
    }
}
