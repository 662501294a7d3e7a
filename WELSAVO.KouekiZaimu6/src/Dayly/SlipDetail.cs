/*
 * Carries one journal line of the slip screen as a value type, with debit and credit sides that
 * each hold account, sub-account, trading partner, tax and invoice fields, plus two line memos;
 * being a struct, it is copied on assignment.
 */
namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 画面の伝票情報保持用
    /// </summary>
    /// <remarks>DB保存時には、DataSourceオブジェクトに値をセットしてから
    /// マッピングしてセーブします</remarks>
    public struct SlipDetail
    {
        public int Seq;

        // 借方
        public int DrItemID;  //科目ID
        public int DrInputID; //実在科目入力ID
        public string KariKamokuNM; //科目名
        /// <summary>
        /// Sub-account ID, code and name are separate fields that nothing here keeps in step, so
        /// set them together.
        /// </summary>
        public int DrHojyoID; //借方補助科目ID
        public int DrHojyoCD; //借方補助科目コード
        public string DrHojyoNM; //借方補助科目名称
        public decimal KariMoney; //借方金額

        // 貸方
        public int CrItemID;      //科目ID
        /// <summary>
        /// Credit fields mirror the debit ones in the same order, with Cr/Kasi in place of Dr/Kari.
        /// </summary>
        public int CrInputID;
        public string KasiKamokuNM;
        public int CrHojyoID;
        public int CrHojyoCD;
        public string CrHojyoNM;
        public decimal KasiMoney; //貸方金額

        // 行摘要
        public string Tekiyo1;
        public string Tekiyo2;

        // 取引先
        public int DrTorihikiID;
        public int DrTorihikiCD;
        public string DrTorihikiNM;
        public int CrTorihikiID;
        public int CrTorihikiCD;
        public string CrTorihikiNM;

        // 消費税
        public int KariZeiID;
        public string KariZeiNM;
        public int KasiZeiID;
        public string KasiZeiNM;

        // インボイス対応
        public int KariInvoiceSegType;
        public string KariInvoiceSegName;
        public string KariInvoiceSegNameShort;
        public string KariSymbol;
        public int KasiInvoiceSegType;
        public string KasiInvoiceSegName;
        public string KasiInvoiceSegNameShort;
        public string KasiSymbol;

    }
}
