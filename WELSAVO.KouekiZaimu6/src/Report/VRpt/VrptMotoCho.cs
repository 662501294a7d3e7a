/*
 * Builds a subsidiary-ledger spreadsheet report from a designer template, one block of pages for
 * each account and sub-account pair. Run loads the account and sub-account masters, embeds the
 * template and finds its marker cells. It then walks DataSource and writes each entry across three
 * template rows, starting a new page when the page fills or the pair changes. On each new page
 * setHeader refills the header cells from the masters. The page total per pair is counted from
 * motoChoDataTable, and DataSource is disposed once Run reaches its try block.
 */
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// VBレポート・補助元帳　独自レポートクラス
    /// </summary>
    public sealed class VrptMotoCho : KaikeiReportBase
    {
        #region ======= プロパティ =======

        /// <summary>
        /// When this is SegType.JigyoKbn the segment-name column is never written, so that cell
        /// stays blank on every entry.
        /// </summary>
        public SegType segType;
        /// <summary>
        /// Copied unchanged into **KbnNameTop on every page header by setHeader, together with
        /// printSegNameBottom into **KbnNameBottom.
        /// </summary>
        public string printSegNameTop { get; set; }
        public string printSegNameBottom { get; set; }

        #endregion

        #region ======= プライベート =======

        // 科目名取得用
        M科目DataTable m科目DataTable = new M科目DataTable();

        // 補助名取得用
        M補助DataTable m補助DataTable = new M補助DataTable();

        /// <summary>元帳印刷情報</summary>
        public usp_MotoChoDataTable motoChoDataTable = new usp_MotoChoDataTable();

        #endregion

        #region ======= コンストラクタ =======

        /// <summary>
        /// Nothing is set here; Run reads DataSource, Configuration and motoChoDataTable, which
        /// must already be set when it is called.
        /// </summary>
        public VrptMotoCho()
        {
        }
        #endregion

        #region ======= メソッド =======

        /// <summary>レポート実行</summary>
        public override void Run()
        {
            // A fresh CellReport is created on each Run, so no pages or cell values carry over
            // from an earlier run.
            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = VarInsertMode.Check;

            // The stream is disposed when Run leaves this block, including the early return below.
            using (var tmpStream = GetDesignerStream())
            {
                if (tmpStream == null)
                {
                    // This return comes before the try block, so in this case DataSource is not
                    // disposed and the masters are not loaded.
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {// 各勘定科目属性の取得
                    // The masters are loaded inside the try, so a database failure here is
                    // reported through the same catch block as a report failure.
                    InitializeDataTable();

                    XlsReportCtrl.Report.Start();
                    // The template must be embedded after Report.Start and before Page.Start,
                    // because Page.Start names a sheet from it.
                    XlsReportCtrl.Report.Embed(tmpStream);

                    // 進行状況ダイアログを表示
                    using (FormProgressBar win = new FormProgressBar())
                    {
                        // One step per DataSource row, matching the single PerformStep call in the
                        // loop.
                        win.ProgressMax = this.DataSource.Count;
                        win.ProgressMin = 0;
                        win.ProgressStep = 1;
                        win.Title = "レポート作成処理中";
                        win.CancelButtonVisible = false;
                        win.StartPosition = FormStartPosition.CenterScreen;

                        win.Show();

                        // Starting row at zero makes the first loop pass take the new-page branch.
                        int row = 0;

                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // Taken once, so every page of this run shows the same timestamp.
                        string timestamp = System.DateTime.Now.ToString();

                        // All marker positions are looked up once on the first page, and entry
                        // cells are addressed as offsets from them. With three template rows per
                        // entry and integer division, markers on rows 10 and 67 give (67 - 10) / 3
                        // + 1 = 20 entries per page.
                        Point pointMin = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        Point pointMax = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        Point pointPageMax = XlsReportCtrl.GetVarNamePos("**PageMax", 0);

                        Point pointDenpyoDate = XlsReportCtrl.GetVarNamePos("**DenpyoDate", 0);
                        Point pointSegName = XlsReportCtrl.GetVarNamePos("**SegName", 0);
                        Point pointDenpyoNo = XlsReportCtrl.GetVarNamePos("**DenpyoNo", 0);
                        Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        Point pointAiteKamoku = XlsReportCtrl.GetVarNamePos("**AiteKamoku", 0);
                        Point pointTekiyou1 = XlsReportCtrl.GetVarNamePos("**Tekiyou1", 0);
                        Point pointKarikataZei = XlsReportCtrl.GetVarNamePos("**KarikataZei", 0);
                        Point pointKasikataZei = XlsReportCtrl.GetVarNamePos("**KasikataZei", 0);
                        Point pointKarikata = XlsReportCtrl.GetVarNamePos("**Karikata", 0);
                        Point pointKasikata = XlsReportCtrl.GetVarNamePos("**Kasikata", 0);
                        Point pointZandaka = XlsReportCtrl.GetVarNamePos("**Zandaka", 0);
                        Point pointAiteName = XlsReportCtrl.GetVarNamePos("**AiteName", 0);


                        // 明細は 3行毎
                        int maxCount = (int)((pointMax.Y - pointMin.Y) / 3) + 1;

                        int currRow = 0;
                        // The previous IDs start at zero, so the first row normally counts as a
                        // change of account and sub-account.
                        int prevItemId = 0;
                        int prevHojyoId = 0;
                        // These hold the page number and page total within the current account and
                        // sub-account pair. They are reset only when the pair changes.
                        int prevOutputPage = 0;
                        int prevPageCount = 0;

                        foreach (DataRowView rowView in this.DataSource)
                        {
                            win.PerformStep();
                            // DoEvents lets the progress dialog repaint while this long loop runs
                            // on the UI thread.
                            Application.DoEvents();

                            // The as cast gives null for any row that is not a usp_MotoChoRow. The
                            // first member access then throws, and the catch block handles it.
                            usp_MotoChoRow printRow = rowView.Row as usp_MotoChoRow;

                            // A new page starts when the page is full, on the first row, or when
                            // the account or sub-account changes. Because of this, each account
                            // and sub-account pair always begins on its own page.
                            if (maxCount <= row || row == 0 || prevItemId != printRow.ItemID || prevHojyoId != printRow.HojyoID)
                            {
                                // Page.Start already opened the first page, so Next is called only
                                // when this is not the first page.
                                if (0 < row)
                                {
                                    XlsReportCtrl.Page.Next(true);
                                }

                                // The template block is repeated down to the **PageMax row, so the
                                // row that holds the page counter is included in every page.
                                XlsReportCtrl.Page.Repeat(1, (pointPageMax.Y + 1));

                                // A page that starts only because the previous one filled keeps
                                // the current total and just advances the page number.
                                if(prevItemId != printRow.ItemID || prevHojyoId != printRow.HojyoID)
                                {
                                    // The page total for this account and sub-account is the
                                    // number of its rows in motoChoDataTable divided by the rows
                                    // per page, rounded up. For example, 45 rows at 20 per page
                                    // gives 3 pages. This assumes motoChoDataTable holds the same
                                    // rows as DataSource.
                                    prevPageCount = FncZ.ToInt32(Math.Ceiling((decimal)(this.motoChoDataTable.Where(x => x.ItemID == printRow.ItemID && x.HojyoID == printRow.HojyoID).Count() / (decimal)maxCount)));
                                    // The number is reset to zero so that the increment below
                                    // makes the first page of the new pair page 1.
                                    prevOutputPage = 0;
                                }
                                // The page number within the group restarts at 1 when the group
                                // changes, and the text is written as current/total.
                                prevOutputPage++;
                                // For example, the second of three pages for a pair prints as 2/3.
                                XlsReportCtrl.Cell("**page").Value = $"{prevOutputPage}/{prevPageCount}";
                                XlsReportCtrl.Cell("**timestamp").Value = timestamp;

                                // The header is written again on every new page, because each
                                // repeated template block starts with its header cells unfilled.
                                setHeader(printRow.ItemID, printRow.HojyoID);
                                row = 0;
                                // row counts entries on the page, and currRow is the template row
                                // offset, which moves three per entry.
                                currRow = 0;

                                // These IDs are recorded only after the header is drawn, so the
                                // next row's change test compares against the pair now on the
                                // page.
                                prevItemId = printRow.ItemID;
                                prevHojyoId = printRow.HojyoID;
                            }

                            // 伝票日付
                            if (!printRow.IsSlipDateDspStyleNull())
                                XlsReportCtrl.Pos(pointDenpyoDate.X, pointDenpyoDate.Y + (currRow)).Value = printRow.SlipDateDspStyle;

                            // 部門
                            if (segType != SegType.JigyoKbn)
                                XlsReportCtrl.Pos(pointSegName.X, pointSegName.Y + (currRow)).Value = printRow.Is事業区分名Null() ? string.Empty : printRow.事業区分名;

                            // 伝票番号
                            if (!printRow.Is伝票番号Null())
                                XlsReportCtrl.Pos(pointDenpyoNo.X, pointDenpyoNo.Y + (currRow)).Value = printRow.伝票番号;

                            // 相手科目
                            XlsReportCtrl.Pos(pointAiteKamoku.X, pointAiteKamoku.Y + (currRow))
                                .Value = (printRow.Is相手入力IDNull() ? string.Empty : printRow.相手入力ID.ToString()) + " " +
                                         (printRow.Is相手科目表示用Null() ? string.Empty : printRow.相手科目表示用);

                            // 相手補助科目
                            XlsReportCtrl.Pos(pointAiteKamoku.X, pointAiteKamoku.Y + (currRow + 1))
                                .Value = (printRow.IspartnerHojyoCDNull() ? string.Empty : printRow.partnerHojyoCD.ToString()) + " " +
                                         (printRow.Is相手補助略称Null() ? string.Empty : printRow.相手補助略称);

                            // 借方消費税
                            if (Configuration.RowMHoujin.PrintZeiMotoCho && !printRow.Is借消費税略称Null())
                            {
                                // Tax text is printed only when the corporation setting
                                // PrintZeiMotoCho is on. The tax symbol on the second row is
                                // nested inside, so it never appears without the tax text.
                                XlsReportCtrl.Pos(pointKarikataZei.X, pointKarikataZei.Y + (currRow))
                                    .Value = printRow.借消費税略称;
                            
                                // 借方税区分記号
                                if(!printRow.IsDrSymbolNull())
                                    XlsReportCtrl.Pos(pointKarikataZei.X, pointKarikataZei.Y + (currRow + 1))
                                        .Value = printRow.DrSymbol;
                            }

                            // 貸方消費税
                            if (Configuration.RowMHoujin.PrintZeiMotoCho && !printRow.Is貸消費税略称Null())
                            {
                                // Same rule as the debit side: no credit tax symbol is printed
                                // unless the credit tax text is printed first.
                                XlsReportCtrl.Pos(pointKasikataZei.X, pointKasikataZei.Y + (currRow))
                                    .Value = printRow.貸消費税略称;

                                // 貸方税区分記号
                                if (!printRow.IsCrSymbolNull())
                                    XlsReportCtrl.Pos(pointKasikataZei.X, pointKasikataZei.Y + (currRow + 1))
                                        .Value = printRow.CrSymbol;
                            }

                            // 借方
                            if (!printRow.Is借方Null())
                                XlsReportCtrl.Pos(pointKarikata.X, pointKarikata.Y + (currRow)).Value = printRow.借方;

                            // 貸方
                            if (!printRow.Is貸方Null())
                                XlsReportCtrl.Pos(pointKasikata.X, pointKasikata.Y + (currRow)).Value = printRow.貸方;

                            // 残高
                            if (!printRow.Is残高Null())
                                XlsReportCtrl.Pos(pointZandaka.X, pointZandaka.Y + (currRow)).Value = printRow.残高;

                            // その他摘要を、もう１つ下の行に設定
                            if (!printRow.Is摘要その他Null())
                            {
                                // 摘要その他 goes in the second row's summary cell, which 摘要2 also
                                // uses. When both are present, 摘要2 is written later and its value
                                // replaces this one, while the left alignment set here stays.
                                XlsReportCtrl.Pos(pointTekiyou1.X, pointTekiyou1.Y + (currRow + 1)).Value = printRow.摘要その他;
                                XlsReportCtrl.Pos(pointTekiyou1.X, pointTekiyou1.Y + (currRow + 1)).Attr.HorizontalAlignment = LeftAlignmentY;
                            }

                            // 摘要１
                            if (!printRow.Is摘要1Null())
                                XlsReportCtrl.Pos(pointTekiyou1.X, pointTekiyou1.Y + (currRow)).Value = printRow.摘要1;

                            // 摘要２
                            if (!printRow.Is摘要2Null())
                                XlsReportCtrl.Pos(pointTekiyou1.X, pointTekiyou1.Y + (currRow + 1)).Value = printRow.摘要2;

                            // 取引先
                            string torihikisaki = string.Empty;

                            // A customer code of zero or below is treated as no code, so only the
                            // display name is printed.
                            if (!printRow.Is取引先CDNull() && 0 < printRow.取引先CD)
                                torihikisaki = printRow.取引先CD.ToString() + " ";

                            // The name is appended after the code, so code 15 with a name gives
                            // "15 " followed by the name. With no code, only the name is printed.
                            if (!printRow.Is取引先表示用Null())
                                torihikisaki = torihikisaki + printRow.取引先表示用;

                            // The third row of each entry always receives the customer text, even
                            // when it is an empty string.
                            XlsReportCtrl.Pos(pointTekiyou1.X, pointTekiyou1.Y + (currRow + 2))
                                .Value = torihikisaki;

                            // One entry uses three template rows, so currRow moves by three while
                            // row moves by one.
                            row++;
                            currRow += 3;
                        }

                        // The last page is closed with Next(false) so that no further page follows
                        // it.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                    }

                    // The report is ended only after the progress dialog has been disposed at the
                    // end of the using block.
                    XlsReportCtrl.Report.End();

                }
                catch (Exception e)
                {
                    // Both ends are attempted before the error is shown. A failure while closing
                    // is only written to the console, so the original message still reaches the
                    // user.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception tmpE)
                    {
                        Console.WriteLine(tmpE.Message);
                    }

                    // The error is shown to the user and not rethrown, so the caller of Run cannot
                    // tell the report failed.
                    MessageDialog.ShowError(e.Message);

                }
                finally
                {
                    // DataSource is disposed on success and on failure, so the same instance
                    // cannot be used for a second Run.
                    this.DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// The account and sub-account masters for the configured year are loaded before any page
        /// is drawn, because setHeader looks names up from them.
        /// </summary>
        private void InitializeDataTable()
        {
            using (var ta = new M科目TableAdapter())
            {
                // Only rows for Configuration.Year are loaded, so an ID from another year finds no
                // name in setHeader.
                ta.FillByYear(m科目DataTable, Configuration.Year);
            }

            using (var ta = new M補助TableAdapter())
            {
                ta.FillByYear(m補助DataTable, Configuration.Year);
            }
        }

        /// <summary>
        /// Fills the header cells of the page now being written, using the preloaded masters and
        /// the report settings.
        /// </summary>
        private void setHeader(int itemId, int hojyoId)
        {
            XlsReportCtrl.Cell("**HoujinName").Value = this.Configuration.RowMHoujin.法人名称;

            // 科目名取得
            string kamokuName1 = string.Empty;
            // When the account is not found in the master, the name stays empty. It then becomes
            // the title when ReportTitle is empty.
            if (m科目DataTable.Where(x => x.ItemID == itemId).Any())
            {
                // If several master rows share the ItemID, the first one is used. For example,
                // 入力ID 101 with display name 現金 gives "101：現金", and the colon is added even when
                // both parts are null.
                M科目Row targetKamokuRow = m科目DataTable.Where(x => x.ItemID == itemId).First();
                kamokuName1 = targetKamokuRow.Is入力IDNull() ? string.Empty : targetKamokuRow.入力ID.ToString();
                kamokuName1 += "：";
                kamokuName1 += targetKamokuRow.Is科目表示用Null() ? string.Empty : targetKamokuRow.科目表示用.ToString();
            }

            // 動的見出し設定
            if (string.IsNullOrEmpty(this.ReportTitle))             // 見出しが空白のとき
            {
                // 見出しに科目名を印刷
                XlsReportCtrl.Cell("**Title").Value = kamokuName1;
            }
            else                                                    // 見出しが空白でないとき
            {
                XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
                // When a title is given, the account name is moved into its own **KamokuName1 cell
                // instead of the title.
                XlsReportCtrl.Cell("**KamokuName1").Value = kamokuName1;
            }

            // 補助科目名取得
            string kamokuName2 = string.Empty;
            // A HojyoID of zero or below means there is no sub-account. In that case **KamokuName2
            // is not written on this page.
            if (0 < hojyoId)
            {
                if (m補助DataTable.Where(x => x.HojyoID == hojyoId).Any())
                {
                    M補助Row targetHojyoRow = m補助DataTable.Where(x => x.HojyoID == hojyoId).First();
                    // The code and short name are joined with a full-width colon, for example
                    // HojyoCD 3 becomes "3：" followed by the short name.
                    kamokuName2 = targetHojyoRow.HojyoCD + "：" + targetHojyoRow.略称;
                    XlsReportCtrl.Cell("**KamokuName2").Value = kamokuName2;
                }
            }
            // These cells are written on every page, so they appear even when the sub-account cell
            // is left empty.
            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            // The start and end dates are printed after a full-width space and the 自 and 至 labels.
            XlsReportCtrl.Cell("**StartDate").Value = "　自 " + this.StartDate;
            XlsReportCtrl.Cell("**EndDate").Value = "　至 " + this.EndDate;

            // The three amount column headings are fixed text and do not depend on the data.
            XlsReportCtrl.Cell("**ColTitle1").Value = "借方";
            XlsReportCtrl.Cell("**ColTitle2").Value = "貸方";
            XlsReportCtrl.Cell("**ColTitle3").Value = "残高";
        }

        #endregion
    }
}
