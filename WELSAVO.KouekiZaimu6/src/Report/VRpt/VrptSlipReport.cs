/*
 * Fills the journal slip template row by row from the DataView in DataSource, using the VBReport
 * CellReport control. Run loads the designer stream, opens the sheet and sets up the repeated
 * header block according to whether the approval area is printed. It writes each slip row into
 * numbered template variables and breaks the page when the per-page slot count is used up.
 * setHeader rewrites the header after every break, and a progress form advances one step per row.
 * DataSource is disposed when Run leaves its try block, whether it succeeded or failed, so the
 * view must not be reused afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalvoRia.VBReport;
using System.Drawing;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.DB;

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using System.Data.SqlClient;


namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 仕訳伝票
    /// </summary>
    public sealed  class VrptSlipReport : KaikeiReportBase
    {
        /// <summary>
        /// setHeader reads slipReportType to choose the report-type label, and it formats printDate
        /// into the print_date cell.
        /// </summary>
        public SlipReportType slipReportType { get; set; }
        public string printSegName { get; set; }
        public DateTime printDate { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VrptSlipReport(){}

        /// <summary>
        /// テンプレートに流し込む
        /// </summary>
        public override void Run()
        {

            XlsReportCtrl = new CellReport();
            // 変数の挿入モード設定
            XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.FunctionCompatible;
            XlsReportCtrl.ExcelMode = true;
            using (Stream s = GetDesignerStream())
            {
                if (s == null)
                {
                    // テンプレートファイルが存在しないときにはダイアログを出す。
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {
                    // デザイナファイルをロード
                    XlsReportCtrl.Report.Start();
                    // Embed reads the template from the open stream, and the surrounding using
                    // block closes that stream when Run returns.
                    XlsReportCtrl.Report.Embed(s);


                    using (FormProgressBar f = new FormProgressBar())
                    {
                        // プログレスバーの設定
                        f.ProgressMax = this.DataSource.Count; // 最大目盛りの設定
                        f.ProgressMin = 0; // 最小目盛りの設定
                        f.ProgressStep = 1; // 1回のステップで進む目盛りの量
                        f.Title = "レポート作成処理中";
                        f.CancelButtonVisible = false;
                        f.StartPosition = FormStartPosition.CenterScreen;
                        f.Show();

                        int cnt = 1;
                        XlsReportCtrl.Page.Start(this.Designer.SheetName, "1");

                        Point pointMinRow = this.XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        Point pointMaxRow = this.XlsReportCtrl.GetVarNamePos("**MaxRow", 0); // ヘッダーの開始セルに設定してある**changeまでの行数になる。
                        Point pointMaxRow2 = this.XlsReportCtrl.GetVarNamePos("**MaxRow2", 0); // 明細行数+ヘッダー行数(17行）になる。

                        // count is the highest slot number usable on the current page. It is 12 on
                        // a first page that carries the approval block and 14 otherwise, including
                        // every later page. Example with approval: rows 1 to 12 fill slots 1 to
                        // 12. The 13th row sees cnt 13 > 12, breaks the page, resets count to 14
                        // and is written to slot 1.
                        int count = 12;

                        // 繰り返し設定
                        if (IsSyounin)
                        {
                            // With approval, the repeat range ends just after **MaxRow, the rows
                            // from there through **MaxRow2 get height 0, and MakeSyounin then
                            // fills the approval block.
                            this.XlsReportCtrl.Page.Repeat(1, pointMaxRow.Y + 1);
                            // 承認欄を消す。
                            this.XlsReportCtrl.Pos(0, pointMaxRow.Y + 1, 0, pointMaxRow2.Y).RowHeight = 0;

                            // 承認欄出力
                            MakeSyounin();
                        }
                        else
                        {
                            // Without approval, the repeat range runs past **MaxRow2 and rows 0 to
                            // 4 are hidden instead.
                            count = 14;
                            this.XlsReportCtrl.Page.Repeat(1, pointMaxRow2.Y + 1);
                            // 承認欄を消す。
                            this.XlsReportCtrl.Pos(0, 0, 0, 4).RowHeight = 0;
                        }

                        this.setHeader();
                        // This is resolved once from the corporation's consumption-tax settings.
                        // It forms part of the tax short-name column read for each row.
                        string strShouhizeibetu = FncZ.GetUseSyouhizeiType(
                            (SyouhizeiType)Configuration.RowMHoujin.消費税,
                            (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別
                            );

                        foreach (DataRowView r in this.DataSource)
                        {

                            f.PerformStep();
                            // DoEvents lets the progress form repaint during this long synchronous
                            // loop.
                            Application.DoEvents();

                            // The as-cast yields null if DataSource views any table other than
                            // usp_SlipReport.
                            DsPrint.usp_SlipReportRow row = r.Row as DsPrint.usp_SlipReportRow;

                            // Later pages always use the layout without the approval block: they
                            // repeat through **MaxRow2, hide rows 0 to 4 and offer 14 slots.
                            if (count < cnt)
                            {
                                // 改ページ
                                this.XlsReportCtrl.Page.Next(true);

                                // ヘッダー行の繰り返しの設定
                                this.XlsReportCtrl.Page.Repeat(1, pointMaxRow2.Y + 1);
                                this.XlsReportCtrl.Pos(0, 0, 0, 4).RowHeight = 0;
                                
                                count = 14;
                                this.setHeader();
                                cnt = 1;
                            }

                            // 表示処理
                            this.XlsReportCtrl.Cell(string.Format("**slip_date{0}", cnt)).Value = row.伝票日付.ToString("M/d");
                            this.XlsReportCtrl.Cell(string.Format("**slip_no{0}", cnt)).Value = row.伝票番号;

                            // The debit side is written only when the row has a debit item, and
                            // each nullable field is checked first so null values are never
                            // written.
                            if (!row.IsDrItemIDNull())
                            {
                                if (!row.Is借科目名Null())this.XlsReportCtrl.Cell(string.Format("**dr_kamoku_name{0}", cnt)).Value = row.借科目名;
                                if (!row.Is借補助名Null())this.XlsReportCtrl.Cell(string.Format("**dr_hojyo_name{0}", cnt)).Value = row.借補助名;
                                // The same PrintDspName fills both the debit and the credit
                                // segment cells.
                                this.XlsReportCtrl.Cell(string.Format("**dr_subseg_name{0}", cnt)).Value = row.PrintDspName;
                                if (!row.Is借金額Null())this.XlsReportCtrl.Cell(string.Format("**dr_money{0}", cnt)).Value = row.借金額;
                                
                                // The tax short name is printed only for a positive tax ID. The
                                // column read is 借 plus the tax-type string plus 略称, so which
                                // column is used depends on the corporation's settings.
                                if (!row.Is借消費税IDNull() && 0 < row.借消費税ID)
                                {
                                    this.XlsReportCtrl.Cell(string.Format("**dr_tax_name{0}", cnt)).Value = Nz.Replace(row[string.Format("借{0}略称", strShouhizeibetu)],string.Empty).ToString();
                                }
                            }
                            // The credit side follows the same rules as the debit side, using the
                            // 貸 columns.
                            if (!row.IsCrItemIDNull())
                            {
                                if (!row.Is貸科目名Null()) this.XlsReportCtrl.Cell(string.Format("**cr_kamoku_name{0}", cnt)).Value = row.貸科目名;
                                if (!row.Is貸補助名Null()) this.XlsReportCtrl.Cell(string.Format("**cr_hojyo_name{0}", cnt)).Value = row.貸補助名;
                                this.XlsReportCtrl.Cell(string.Format("**cr_subseg_name{0}", cnt)).Value = row.PrintDspName;
                                if (!row.Is貸金額Null()) this.XlsReportCtrl.Cell(string.Format("**cr_money{0}", cnt)).Value = row.貸金額;

                                if (!row.Is貸消費税IDNull() && 0 < row.貸消費税ID)
                                {
                                    this.XlsReportCtrl.Cell(string.Format("**cr_tax_name{0}", cnt)).Value = Nz.Replace(row[string.Format("貸{0}略称", strShouhizeibetu)], string.Empty).ToString();
                                }
                            }
                            if (!row.Is摘要1Null()) this.XlsReportCtrl.Cell(string.Format("**remark1{0}", cnt)).Value = row.摘要1;
                            if (!row.Is摘要2Null()) this.XlsReportCtrl.Cell(string.Format("**remark2{0}", cnt)).Value = row.摘要2;

                            cnt += 1;
                        }


                        // Next(false) closes the last page, and then the page and the report are
                        // ended in that order.
                        this.XlsReportCtrl.Page.Next(false);
                        this.XlsReportCtrl.Page.End();
                    }
                    this.XlsReportCtrl.Report.End();
                    return;
                }
                catch (Exception ex)
                {
                    // Errors during cleanup go only to the console, so the dialog still shows the
                    // original exception.
                    try
                    {
                        this.XlsReportCtrl.Page.End();
                        this.XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    {
                        System.Console.WriteLine(ex2.Message);
                    }

                    MessageDialog.ShowError(ex.Message);
                    return;
                }
                finally
                {
                    this.DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the corporation name, title, report-type label, period strings and print date. It
        /// runs for the first page and again after each page break.
        /// </summary>
        private void setHeader()
        {
            this.XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            this.XlsReportCtrl.Cell("**title").Value = this.ReportTitle;
            // type1 prints 正味財産, and every other type prints 資金収支.
            if (slipReportType == SlipReportType.type1)
            {
                this.XlsReportCtrl.Cell("**report_type").Value = "正味財産";
            }
            else
            {
                this.XlsReportCtrl.Cell("**report_type").Value = "資金収支";
            }

            this.XlsReportCtrl.Cell("**TermStart").Value = this.StartDate;
            this.XlsReportCtrl.Cell("**TermEnd").Value = this.EndDate;
            this.XlsReportCtrl.Cell("**print_date").Value = FncZ.FormatJapaneseCalendar(this.printDate);
        }
        

    }
}
