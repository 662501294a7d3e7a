/*
 * Loads a year's print-template rows, either for one form (帳票) or for several forms ordered by 帳票
 * then Sort, and writes edited rows back. Fill, FillByMasterPrintStyle and
 * FillByMasterPrintStyleFund select query 0, 1 or 2 through FillBy.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsZaimuViewTableAdapters {

    /// <summary>
    /// QMasPrintTemplate の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QMasPrintTemplateTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public QMasPrintTemplateTableAdapter() : base("QMasPrintTemplate",
                @"SELECT * FROM QMasPrintTemplate WHERE [Year] = @Year AND 帳票 = @帳票 ORDER BY Sort",
                @"SELECT * FROM QMasPrintTemplate WHERE [Year] = @Year ORDER BY 帳票, Sort",
                @"SELECT * FROM QMasPrintTemplate WHERE [Year] = @Year AND 帳票 IN (SELECT 帳票 FROM P印刷 WHERE [Year] = @Year AND 科目名1 IS NOT NULL) ORDER BY 帳票, Sort") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // Edits are saved to P印刷, not QMasPrintTemplate. Rows are matched on their original
            // Year, 帳票 and Sort, the DataTable's key, so a row whose Sort was changed is still
            // found, and Year and 帳票 are never rewritten.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE P印刷 SET [Sort] = @Sort, [大中小細] = @大中小細, [項目] = @項目, [科目名1] = @科目名1, [科目名2] = @科目名2, [科目名3] = @科目名3, [科目名4] = @科目名4, [科目名5] = @科目名5, [科目名6] = @科目名6, [科目名7] = @科目名7, [罫線] = @罫線, [色] = @色, [改頁] = @改頁, [非印刷] = @非印刷, [金額置換] = @金額置換, [科目置換] = @科目置換, [金額加算] = @金額加算, [月次除外] = @月次除外, [決算除外] = @決算除外, [HideMoney] = @HideMoney, [DspMnyAbsolute] = @DspMnyAbsolute, [UtiwakeAbsolute] = @UtiwakeAbsolute, [AddNo] = @AddNo WHERE [Year] = @Original_Year AND 帳票 = @Original_帳票 AND Sort = @Original_Sort");
        }

        public virtual int Fill(DsZaimuView.QMasPrintTemplateDataTable dataTable, short Year, int 帳票) {
            return this.FillBy(0, dataTable, Year, 帳票);
        }

        public virtual int FillByMasterPrintStyle(DsZaimuView.QMasPrintTemplateDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }

        /// <summary>
        /// Keeps only the forms that have at least one P印刷 row in the same year with 科目名1 set.
        /// </summary>
        public virtual int FillByMasterPrintStyleFund(DsZaimuView.QMasPrintTemplateDataTable dataTable, short Year) {
            return this.FillBy(2, dataTable, Year);
        }
    }
}
