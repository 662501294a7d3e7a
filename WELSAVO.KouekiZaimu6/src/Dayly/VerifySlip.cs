/*
 * Pairs a debit and credit account with sub-account numbers, plus a Verify flag.
 */
namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 相殺仕訳でも可能な科目の相殺を定義します
    /// </summary>
    public struct VerifySlip
    {
        public string KariKamoku;
        public string KasiKamoku;
        public int KariHojyo;
        public int KasiHojyo;
        public bool Verify;

    }
}
