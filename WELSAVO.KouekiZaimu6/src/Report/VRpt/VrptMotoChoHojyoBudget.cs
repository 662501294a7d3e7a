/*
 * Renders ledger entries into a spreadsheet report, using three sheet rows per entry and starting
 * a new page group for each itemId and hojyoId combination. Run first loads the year's account and
 * sub-account tables, embeds the designer template and reads the marker positions. It then walks
 * DataSource, breaking the page on the first row, when the entry count reaches the per-page limit,
 * or when the key changes. Each new page gets an x/y page label, whose total comes from counting
 * matching rows in motoChoDataTable, plus one shared timestamp. setHeader looks up the names for
 * the key in the preloaded tables. segType and a configuration setting decide whether the segment
 * and tax cells are filled.
 */
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using System;
using System.Linq;
using System.Windows.Forms;
using HorizontalAlignment = JalvoRia.VBReport.HorizontalAlignment;

namespace WELSAVO.KouekiZaimu6.Report.VRpt {

    /// <summary>
    /// Callers set DataSource, motoChoDataTable, segType and the header strings before Run.
    /// motoChoDataTable is used only to count entries per key for the page totals, so it must hold
    /// the same rows as DataSource for those totals to match the printed pages.
    /// </summary>
    public sealed class VrptMotoChoHojyoBudget : KaikeiReportBase {

        /// <summary>
        /// セグメント種類
        /// </summary>
        public SegType segType;

        /// <summary>
        /// 指定集計区分名
        /// </summary>
        public string printSegNameTop { get; set; }

        /// <summary>
        /// 指定集計区分名
        /// </summary>
        public string printSegNameBottom { get; set; }

        /// <summary>
        /// 科目データテーブル
        /// </summary>
        private M科目DataTable m科目DataTable = new M科目DataTable();

        /// <summary>
        /// 補助科目データテーブル
        /// </summary>
        private M補助DataTable m補助DataTable = new M補助DataTable();

        /// <summary>
        /// 元帳データテーブル
        /// </summary>
        public usp_MotoChoHojyoBudgetDataTable motoChoDataTable = new usp_MotoChoHojyoBudgetDataTable();

        public VrptMotoChoHojyoBudget() : base() {}

        public override void Run() {

            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = VarInsertMode.Parent;

            using (var settingStream = GetDesignerStream()) {
                // A null stream means the template was not found. The error is shown and nothing
                // is started.
                if (settingStream == null) {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try {
                    // 科目と補助科目を取得
                    InitializeDataTable();

                    // The account tables are loaded before the report starts, so a database error
                    // reaches the catch block before any page exists. That block guards its own
                    // End calls.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(settingStream);
                    using (var frm = new FormProgressBar()) {
                        // One progress step is taken per DataSource row.
                        frm.ProgressMax = DataSource.Count;
                        frm.ProgressMin = 0;
                        frm.ProgressStep = 1;
                        frm.Title = "レポート作成処理中";
                        frm.CancelButtonVisible = false;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.Show();

                        // 処理開始
                        int pageC = 0;
                        // The timestamp is taken once, in the current culture's date format, and
                        // written on every page.
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // タイムスタンプ
                        string timestamp = DateTime.Now.ToString();

                        // 最小行、最大行、最大列あたりを取得
                        System.Drawing.Point min = XlsReportCtrl.GetVarNamePos("**MinRow");                 // 印刷ページ上端（ページ数、タイトル欄上端）
                        System.Drawing.Point max = XlsReportCtrl.GetVarNamePos("**MaxRow");                 // 印刷ページ下端
                        int pageMax = XlsReportCtrl.GetVarNamePos("**PageMax").Y;                           // 結び欄

                        System.Drawing.Point denpyoDate = XlsReportCtrl.GetVarNamePos("**DenpyoDate");      // 計上年月日
                        System.Drawing.Point segName = XlsReportCtrl.GetVarNamePos("**SegName");            // 集計区分
                        System.Drawing.Point denpyoNo = XlsReportCtrl.GetVarNamePos("**DenpyoNo");          // 起票番号

                        System.Drawing.Point kamoku = XlsReportCtrl.GetVarNamePos("**Kamoku");              // 科目
                        System.Drawing.Point aiteKamoku = XlsReportCtrl.GetVarNamePos("**AiteKamoku");      // 相手科目ＩＮＰ＿ＩＤ＋相手科目略称
                        System.Drawing.Point aiteHojyo = XlsReportCtrl.GetVarNamePos("**AiteHojyo");        // 補助科目コード＋補助科目名
                        System.Drawing.Point tekiyo1 = XlsReportCtrl.GetVarNamePos("**Tekiyou1");           // 摘要１
                        System.Drawing.Point karikataZei = XlsReportCtrl.GetVarNamePos("**KarikataZei");    // 借方税区分エリア
                        System.Drawing.Point kasikataZei = XlsReportCtrl.GetVarNamePos("**KasikataZei");    // 貸方税区分エリア
                        System.Drawing.Point karikataKin = XlsReportCtrl.GetVarNamePos("**Karikata");       // 借方金額
                        System.Drawing.Point kasikataKin = XlsReportCtrl.GetVarNamePos("**Kasikata");       // 貸方金額
                        System.Drawing.Point zandaka = XlsReportCtrl.GetVarNamePos("**Zandaka");            // 残高

                        System.Drawing.Point aiteName = XlsReportCtrl.GetVarNamePos("**AiteName");          // 相手先コード＋相手先名
                        // 改ページ調整値を定義 1明細で3行
                        int rowChk = (max.Y - min.Y) / 3 + 1;

                        // rowC is the sheet-row offset of the current entry and moves in steps of
                        // three. pageC counts the entries on the page. The limit rowChk above is
                        // the row span divided by three, plus one: a span of 45 rows between
                        // MinRow and MaxRow gives 45/3+1 = 16 entries.
                        int rowC = 0;
                        // These hold the previous entry's key. Rows must arrive grouped by this
                        // key, because a key that reappears later starts a new page group with its
                        // page numbering reset.
                        int oldItemId = 0;
                        int oldHojyoId = 0;
                        // pageMaxNum is the page total for the current key and pageNum the page
                        // within it, printed as pageNum/pageMaxNum.
                        int pageMaxNum = 0;
                        int pageNum = 0;

                        foreach (System.Data.DataRowView r in DataSource) {

                            // プログレスバー処理
                            frm.PerformStep();

                            // ユーザーからの処理要求待ち処理
                            Application.DoEvents();

                            var row = r.Row as usp_MotoChoHojyoBudgetRow;

                            // 改ページ処理
                            if ((rowChk) <= pageC || pageC == 0 || 
                                oldItemId != row.itemId || oldHojyoId != row.hojyoId) {
                                // pageC is zero only before the first entry, so the page opened by
                                // Page.Start is used for that entry rather than left empty.
                                if (0 < pageC) {
                                    XlsReportCtrl.Page.Next(true);
                                }

                                // Each new page lays out one template copy, passing the row just
                                // below the **PageMax marker as the second argument.
                                XlsReportCtrl.Page.Repeat(1, pageMax + 1);

                                // 科目が変わったら、ページも最終ページへ
                                if (oldItemId != row.itemId || oldHojyoId != row.hojyoId) {
                                    // 科目・補助単位の最大ページ数計算
                                    pageMaxNum = FncZ.ToInt32(Decimal.Ceiling((decimal)motoChoDataTable.Where(x => x.itemId == row.itemId && x.hojyoId == row.hojyoId).Count() / rowChk));
                                    // 科目・補助単位のページカウント処理用初期化
                                    pageNum = 0;
                                }

                                // ページ番号処理
                                pageNum++;
                                // The total uses decimal division rounded up: 35 entries for a key
                                // with a limit of 16 give 35/16 = 2.1875, so 3 pages labelled 1/3
                                // to 3/3. pageNum restarts only on a key change, not on a break
                                // caused by the limit.
                                XlsReportCtrl.Cell("**page").Value = string.Format("{0}/{1}", pageNum, pageMaxNum);
                                XlsReportCtrl.Cell("**timestamp").Value = timestamp;

                                // The header is rewritten for this entry's key on every page, and
                                // both counters then go back to zero.
                                setHeader(row.itemId, row.hojyoId);
                                pageC = 0;
                                rowC = 0;

                                // 現在のレコードから科目ID、補助科目IDを取得
                                oldItemId = row.itemId;
                                oldHojyoId = row.hojyoId;
                            }

                            // 計上年月日
                            if (!row.IsslipDateDspStyleNull()) {
                                // When termName is present, it is appended after a line break in
                                // the date cell.
                                XlsReportCtrl.Pos(denpyoDate.X, denpyoDate.Y + rowC).Value = row.slipDateDspStyle + (row.IstermNameNull() ? String.Empty : "\r\n" + row.termName);
                            }
                            // 起票番号
                            if (!row.IsslipNoNull()) {
                                XlsReportCtrl.Pos(denpyoNo.X, denpyoNo.Y + rowC).Value = row.slipNo;
                            }
                            // 集計区分
                            if (segType != SegType.JigyoKbn) {
                                // For the JigyoKbn segment type the segment cell keeps its
                                // template content. Otherwise a null name is written as an empty
                                // string.
                                XlsReportCtrl.Pos(segName.X, segName.Y + rowC).Value = row.IssubSegNameNull() ? string.Empty : row.subSegName;
                            }
                            // 相手科目ＩＮＰ＿ＩＤ＋相手科目略称
                            if (!row.IsaiteInpIdNull()) {
                                XlsReportCtrl.Pos(aiteKamoku.X, aiteKamoku.Y + rowC).Value = (row.aiteInpId + " " + row.aiteKamokuDispName);
                            }
                            // 補助科目コード＋補助科目名
                            if (!row.IsaiteHojyoIDNull()) {
                                XlsReportCtrl.Pos(aiteHojyo.X, aiteHojyo.Y + rowC).Value = (row.aiteHojyoCD + " " + row.aiteHojyoName);
                            }
                            // 借方税区分（短縮名）
                            if (Configuration.RowMHoujin.PrintZeiMotoCho && !row.IstaxShortNameNull()) {
                                // The tax short name is written only when the PrintZeiMotoCho
                                // setting is on. The symbol goes on the entry's second row,
                                // directly below it.
                                XlsReportCtrl.Pos(karikataZei.X, karikataZei.Y + rowC).Value = row.taxShortName;
                                if (!row.IsSymbolNull()) {
                                    XlsReportCtrl.Pos(karikataZei.X, karikataZei.Y + rowC + 1).Value = row.Symbol;
                                }
                            }
                            // 借方金額
                            if (!row.IsdrAmoNull()) {
                                XlsReportCtrl.Pos(karikataKin.X, karikataKin.Y + rowC).Value = row.drAmo;
                            }
                            // 貸方金額
                            if (!row.IscrAmoNull()) {
                                XlsReportCtrl.Pos(kasikataKin.X, kasikataKin.Y + rowC).Value = row.crAmo;
                            }
                            // 残高
                            if (!row.IsbalanceNull()) {
                                XlsReportCtrl.Pos(zandaka.X, zandaka.Y + rowC).Value = row.balance;
                            }
                            // 相手先名
                            if (!row.Isremark3Null()) {
                                // The summary column uses all three rows of an entry: remark1 on
                                // the first, remark3 and remark2 on the second, and the payee on
                                // the third. remark2 is written after remark3 to the same cell, so
                                // it takes precedence when both are set, while the left alignment
                                // set here remains.
                                XlsReportCtrl.Pos(tekiyo1.X, tekiyo1.Y + rowC + 1).Value = row.remark3;
                                XlsReportCtrl.Pos(tekiyo1.X, tekiyo1.Y + rowC + 1).Attr.HorizontalAlignment = HorizontalAlignment.Left;
                            }
                            // 摘要１
                            if (!row.Isremark1Null()) {
                                XlsReportCtrl.Pos(tekiyo1.X, tekiyo1.Y + rowC).Value = row.remark1;
                            }
                            // 摘要２
                            if (!row.Isremark2Null()) {
                                XlsReportCtrl.Pos(tekiyo1.X, tekiyo1.Y + rowC + 1).Value = row.remark2;
                            }
                            // 仕入先情報
                            string paieeStr = string.Empty;
                            // The payee code prefix is added only for a positive code. The
                            // combined string is always written, and is empty when neither part
                            // exists. Example: code 120 and a short name X give "120 X".
                            if(!row.IspayeeCdNull() && 0 < row.payeeCd) {
                                paieeStr = row.payeeCd.ToString() + " ";
                            }
                            if (!row.IspayeeNameShortNull()) {
                                paieeStr += row.payeeNameShort;
                            }
                            XlsReportCtrl.Pos(tekiyo1.X, tekiyo1.Y + rowC + 2).Value = paieeStr;

                            // pageC feeds the per-page limit check, and rowC moves three sheet
                            // rows on to the next entry's block.
                            pageC++;
                            rowC += 3;

                        }

                        // Page.Next(false) and Page.End finish the last page before Report.End
                        // closes the report.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                    };

                    XlsReportCtrl.Report.End();
                }
                catch(Exception ex) {
                    // Errors from this cleanup only go to the console, so the original error is
                    // the one shown.
                    try {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch(Exception ex1) {
                        Console.WriteLine(ex1.Message);
                    }
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message);
                }
                finally {
                    // The data source is disposed whether or not rendering succeeded, so each Run
                    // needs a freshly supplied one.
                    DataSource.Dispose();
                }
            }
        }

        // 科目データテーブルを作成
        private void InitializeDataTable() {
            // Both tables are filled for Configuration.Year only, so a key missing from that
            // year's data produces empty header names.
            using(var ta = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M科目TableAdapter()) {
                ta.FillByYear(m科目DataTable, Configuration.Year);
            }
            using(var ta = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M補助TableAdapter()) {
                ta.FillByYear(m補助DataTable, Configuration.Year);
            }
        }

        /// <summary>
        /// Called once per page with the entry's key. It builds the account and sub-account labels
        /// from the preloaded tables, then writes them together with the title, the segment names
        /// and the date range.
        /// </summary>
        private void setHeader(int itemId, int hojyoId) {
            // 法人名
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;

            // 科目データテーブルから科目IDをキーにして科目情報を取得
            string kamokuName = string.Empty;
            // kamokuName becomes 入力ID, "：" and 科目表示用, with either part empty when null. Example:
            // 512 and A give "512：A". With no matching account row it stays empty.
            if (m科目DataTable.Where(x => x.ItemID == itemId).Any()) {
                WELSAVO.KouekiZaimu6.Data.DsKamoku.M科目Row row = m科目DataTable.Where(x => x.ItemID == itemId).First();
                kamokuName = row.Is入力IDNull() ? string.Empty : row.入力ID.ToString();
                kamokuName += "：";
                kamokuName += row.Is科目表示用Null() ? string.Empty : row.科目表示用.ToString();
            }

            // 報告書名（科目名）
            if (string.IsNullOrEmpty(ReportTitle)) {
                // With no ReportTitle, the account label becomes the title. Otherwise ReportTitle
                // is the title and the label goes to **KamokuName1.
                XlsReportCtrl.Cell("**Title").Value = kamokuName;
            }
            else {
                XlsReportCtrl.Cell("**Title").Value = ReportTitle;
                XlsReportCtrl.Cell("**KamokuName1").Value = kamokuName;
            }

            // 補助科目データテーブルから補助科目IDをキーにして補助科目情報を取得
            string kamokuName2 = string.Empty;
            // A hojyoId of zero or less, or one not found in the table, leaves **KamokuName2
            // unwritten, so that cell keeps whatever the page already holds.
            if (0 < hojyoId && m補助DataTable.Where(x => x.HojyoID == hojyoId).Any()) {
                WELSAVO.KouekiZaimu6.Data.DsKamoku.M補助Row row = m補助DataTable.Where(x => x.HojyoID == hojyoId).First();
                kamokuName2 = row.HojyoCD + "：" + row.略称;
                // 科目名2（補助科目）
                XlsReportCtrl.Cell("**KamokuName2").Value = kamokuName2;
            }

            // 見出し用集計区分名
            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            // 施設数値用集計区分名
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            // 開始日
            XlsReportCtrl.Cell("**StartDate").Value = "　自 " + StartDate;
            // 終了日
            XlsReportCtrl.Cell("**EndDate").Value = "　至 " + EndDate;
        }
    }
}
