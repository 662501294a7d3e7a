/*
 * Prints a ledger report with the VBReport CellReport. Run loads the account, sub-account and
 * period master tables for Configuration.Year and embeds the designer workbook. It then walks
 * DataSource, where each usp_MotoCho row fills a two-row entry on the sheet. A new page starts
 * when a page is full or when ItemID, HojyoID or 集計ID changes, and each new page gets its header
 * from setHeader and the two date helpers. The "n/m" page numbers count rows in motoChoDataTable,
 * so that table must be filled with the same rows before Run is called.
 */
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using static WELSAVO.KouekiZaimu6.Data.DsCalc;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Ctl;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 元帳クラス
    /// </summary>
    public sealed class VrptMotoChoTEST : KaikeiReportBase
    {
        #region プロパティ

        #region 事業区分名（転用元）
        /// <summary>
        /// 事業区分名（転用元）
        /// </summary>
        public string printSegNameTop { get; set; }
        #endregion

        #region 事業区分名40（転用先）
        /// <summary>
        /// 事業区分名40（転用先）
        /// </summary>
        public string printSegNameBottom { get; set; }
        #endregion

        #endregion

        #region 変数

        //科目テーブル
        private DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();

        //補助テーブル
        private DsKamoku.M補助DataTable m補助DataTable = new DsKamoku.M補助DataTable();

        //集計期間テーブル
        private DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();

        /// <summary>
        /// 元帳テーブル
        /// </summary>
        public DsPrint.usp_MotoChoDataTable motoChoDataTable = new DsPrint.usp_MotoChoDataTable();
        #endregion

        #region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        public VrptMotoChoTEST()
        {
        }
        #endregion

        #region Run処理
        /// <summary>
        /// 印刷処理
        /// </summary>
        public override void Run()
        {
            //VBReportのインスタンスを作成
            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = VarInsertMode.OnlyOneCell;

            // The stream comes from the base class and is disposed when this block ends. If it is
            // null, Run returns before the try block, so DataSource is not disposed on that path.
            using (var stream = this.GetDesignerStream())
            {
                //戻り値にnullが返ってきた場合、デザイナーが見つからないので終了する
                if (stream == null)
                {
                    this.ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    // The masters must be loaded before the first setHeader call inside the loop.
                    // A database failure here falls into the catch below, which closes the report
                    // and shows the message.
                    InitializeDataTable();

                    //開始
                    XlsReportCtrl.Report.Start();
                    // Start must come before Embed, and Embed must come before Page.Start, which
                    // takes the sheet name from the designer.
                    XlsReportCtrl.Report.Embed(stream);

                    //帳票読込
                    using (var formProgress = new FormProgressBar())
                    {
                        // The progress bar takes one step per DataSource row, so its maximum
                        // equals the row count.
                        formProgress.ProgressMax = DataSource.Count;
                        formProgress.ProgressMin = 0;
                        formProgress.ProgressStep = 1;
                        formProgress.Title = "レポート作成処理中";
                        formProgress.CancelButtonVisible = false;
                        formProgress.StartPosition = FormStartPosition.CenterScreen;
                        formProgress.Show();

                        //シートの作成を開始
                        XlsReportCtrl.Page.Start(this.Designer.SheetName, "1");

                        //ヘッダ
                        XlsReportCtrl.Cell("**timestamp").Value = DateTime.Now.ToString(); 

                        //#### インデックスを取得(明細) ####
                        var minIdx = XlsReportCtrl.GetVarNamePos("**MinRow", 0);        //明細先頭行判別用_ｾﾙ位置X
                        // Marker cells in the designer give the detail layout. X is used as the
                        // column and Y as the row, and each field is written at its marker's Y
                        // plus the entry offset o.
                        var maxIdx = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);        //明細最終行判別用_ｾﾙ位置X
                        // The row of the **PageMax marker defines how far the per-page template
                        // block reaches when it is repeated.
                        var pmaxIdx = XlsReportCtrl.GetVarNamePos("**PageMax", 0);      //１行目の明細を示すＩＤの位置XY　メイン明細
                        var pdate = XlsReportCtrl.GetVarNamePos("**DenpyoDate", 0);     //伝票日付
                        var pkbn = XlsReportCtrl.GetVarNamePos("**SegName", 0);         //セグメント名
                        var pslip = XlsReportCtrl.GetVarNamePos("**DenpyoNo", 0);       //伝票番号
                        var pkamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);       //科目
                        var paite = XlsReportCtrl.GetVarNamePos("**AiteKamoku", 0);     //相手科目
                        var ptekiyou = XlsReportCtrl.GetVarNamePos("**Tekiyou1", 0);    //摘要
                        var pkzei = XlsReportCtrl.GetVarNamePos("**KarikataZei", 0);    //借方消費税
                        var pszei = XlsReportCtrl.GetVarNamePos("**KasikataZei", 0);    //貸方消費税
                        var pkr = XlsReportCtrl.GetVarNamePos("**Karikata", 0);         //借方金額
                        var pks = XlsReportCtrl.GetVarNamePos("**Kasikata", 0);         //貸方金額
                        var pzan = XlsReportCtrl.GetVarNamePos("**Zandaka", 0);         //残高
                        var paitename = XlsReportCtrl.GetVarNamePos("**AiteName", 0);   //相手名

                        //#### 明細の印刷 ####
                        int k = (maxIdx.Y - minIdx.Y) / 2 + 1; //罫線が２行分を表すので、２で割る

                        //行毎に印刷する
                        int i = 0; //印刷した行数をカウントする
                        // Each entry uses two sheet rows, so the n-th entry on a page (counting
                        // from 0) lands at marker Y + 2n, while i counts the entries.
                        int o = 0; //印刷位置に加算する値を保持しておく
                        // These hold the group keys of the previous row and start at 0. The i == 0
                        // test still forces a header on the first row, even when its keys are all
                        // 0.
                        int dItemID = 0;
                        int dHojyoID = 0;
                        int dcalcID = 0;

                        //総ページ数を算出
                        int pageMax = 0;
                        // pageCnt restarts at 0 for each ItemID/HojyoID/集計ID group and rises by
                        // one on every page of that group.
                        int pageCnt = 0;

                        //一件ずつ、元帳を出力する。
                        foreach (DataRowView row in DataSource)
                        {
                            formProgress.PerformStep();
                            // DoEvents lets the progress form repaint while the loop holds the UI
                            // thread.
                            Application.DoEvents();

                            // DataSource rows are expected to come from usp_MotoChoDataTable,
                            // because every field below is read through moto.
                            var moto = row.Row as DsPrint.usp_MotoChoRow;

                            // A new page starts when the page holds k entries or the group keys
                            // change. For example, with **MinRow at Y=10 and **MaxRow at Y=48, k =
                            // 38/2 + 1 = 20 entries per page, so the 21st entry of a group opens
                            // page 2.
                            if (k <= i || i == 0 || dItemID != moto.ItemID || dHojyoID != moto.HojyoID || moto.集計ID != dcalcID)
                            {
                                // The first page is already open from Page.Start, so Next is
                                // called only after at least one entry has been printed.
                                if (0 < i) //データ出力後の改ページなので、i = 0の場合は不要
                                {
                                    XlsReportCtrl.Page.Next(true);
                                }


                                // This repeats the designer block that ends at pmaxIdx.Y + 1 for
                                // the new page, before any header or detail values are written
                                // into it.
                                XlsReportCtrl.Page.Repeat(1, pmaxIdx.Y + 1);

                                if (dItemID != moto.ItemID || dHojyoID != moto.HojyoID || moto.集計ID != dcalcID)
                                {
                                    // Counts the group's rows in motoChoDataTable and divides by
                                    // k, rounding up. For example, 45 rows with k = 20 give
                                    // ceil(2.25) = 3, so the pages print 1/3, 2/3 and 3/3. A page
                                    // break caused only by capacity keeps the same pageMax.
                                    pageMax = FncZ.ToInt32(Math.Ceiling((decimal)motoChoDataTable.Where(x => x.ItemID == moto.ItemID && x.HojyoID == moto.HojyoID && x.集計ID == moto.集計ID).Count() / (decimal)k));
                                    pageCnt = 0;
                                }

                                pageCnt++;

                                //#### ヘッダ部印刷 ####
                                XlsReportCtrl.Cell("**page").Value = string.Format("{0}/{1}", pageCnt, pageMax);
                                // The header is rewritten on every page, so each page shows its
                                // own group's account, sub-account and period.
                                setHeader(moto.ItemID, moto.HojyoID, moto.集計ID);

                                // Resetting o sends the next entry back to the marker rows at the
                                // top of the new page.
                                i = 0; //印刷した行数のカウンタをクリアする
                                o = 0; //印刷位置に加算する値を保持しておく

                                // These keys are compared with the next row to detect a group
                                // change.
                                dItemID = moto.ItemID;
                                dHojyoID = moto.HojyoID;
                                dcalcID = moto.集計ID;
                            }

                            // A null field skips the write, so that cell keeps whatever the
                            // repeated template holds.
                            if (!moto.IsSlipDateDspStyleNull()) //伝票日付
                            {
                                XlsReportCtrl.Pos(pdate.X, pdate.Y + o).Value = moto.SlipDateDspStyle; //伝票日付
                            }

                            // The segment name is printed on each row only when no top segment
                            // name was set. Otherwise the header cells written by setHeader carry
                            // it.
                            if (string.IsNullOrEmpty(this.printSegNameTop)) //セグメント名
                            {
                                XlsReportCtrl.Pos(pkbn.X, pkbn.Y + o).Value = moto.Is事業区分名Null() ? string.Empty : moto.事業区分名; //セグメント名
                            }

                            if (!moto.Is伝票番号Null()) //伝票番号
                            {
                                XlsReportCtrl.Pos(pslip.X, pslip.Y + o).Value = moto.伝票番号; //伝票番号
                            }

                            // 相手科目
                            XlsReportCtrl.Pos(paite.X, paite.Y + o).Value = (moto.Is相手入力IDNull() ? string.Empty : moto.相手入力ID.ToString()) + " " + (moto.Is相手科目表示用Null() ? string.Empty : moto.相手科目表示用); // 相手科目
                            // 相手補助
                            XlsReportCtrl.Pos(paite.X, paite.Y + o + 1).Value = (moto.IspartnerHojyoCDNull() ? string.Empty : moto.partnerHojyoCD.ToString()) + " " + (moto.Is相手補助略称Null() ? string.Empty : moto.相手補助略称); // 相手補助

                            //消費税
                            if (Configuration.RowMHoujin.PrintZeiMotoCho && !moto.Is借消費税略称Null())
                            {
                                // Tax cells are filled only when the corporation's PrintZeiMotoCho
                                // flag is on and the abbreviation is present, printed as the ID, a
                                // space, then the abbreviation.
                                XlsReportCtrl.Pos(pkzei.X, pkzei.Y + o).Value = moto.借消費税ID + " " + moto.借消費税略称; //借方消費税
                            }

                            if (Configuration.RowMHoujin.PrintZeiMotoCho && !moto.Is貸消費税略称Null())
                            {
                                XlsReportCtrl.Pos(pszei.X, pszei.Y + o).Value = moto.貸消費税ID + " " + moto.貸消費税略称; //貸方消費税
                            }

                            // The debit, credit and balance amounts all go on the entry's first
                            // row.
                            if (!moto.Is借方Null()) //借方
                            {
                                XlsReportCtrl.Pos(pkr.X, pkr.Y + o).Value = moto.借方; //借方金額
                            }

                            if (!moto.Is貸方Null()) //貸方
                            {
                                XlsReportCtrl.Pos(pks.X, pks.Y + o).Value = moto.貸方; //貸方金額
                            }

                            if (!moto.Is残高Null())
                            {
                                XlsReportCtrl.Pos(pzan.X, pzan.Y + o).Value = moto.残高; //残高
                            }

                            if (!moto.Is摘要その他Null()) //摘要
                            {
                                // 摘要その他 goes on the entry's second row, centred across the
                                // selection. 摘要2 is written to the same cell later, so its text
                                // replaces this one when both are present, while the alignment
                                // stays.
                                XlsReportCtrl.Pos(ptekiyou.X, ptekiyou.Y + o + 1).Value = moto.摘要その他; //摘要
                                XlsReportCtrl.Pos(ptekiyou.X, ptekiyou.Y + o + 1).Attr.HorizontalAlignment = JalvoRia.VBReport.HorizontalAlignment.CenterAcrossSelection; //中央寄せにする
                            }

                            //外部画面から来たものでもなければ表示しない
                            if (!moto.IsAiteNameNull())
                            {
                                // The counterparty name goes on the first row, but only when the
                                // row carries one.
                                XlsReportCtrl.Pos(paitename.X, paitename.Y + o).Value = moto.AiteName;
                            }

                            if (!moto.Is摘要1Null())
                            {
                                // 摘要1 goes on the first row, and 摘要2 goes on the row below it.
                                XlsReportCtrl.Pos(ptekiyou.X, ptekiyou.Y + o).Value = moto.摘要1; //摘要
                            }

                            if (!moto.Is摘要2Null())
                            {
                                XlsReportCtrl.Pos(ptekiyou.X, ptekiyou.Y + o + 1).Value = moto.摘要2; //摘要
                            }

                            // Every row counts as an entry and moves the offset down two rows,
                            // even when all its optional fields were null.
                            i++; //印刷行数カウンタに１を加算
                            o = o + 2; //印刷位置を調整する値に２を足す
                        }

                        //半端を印刷すると、改行が必要なので、最後に改行を送っておく。
                        XlsReportCtrl.Page.Next(false);

                        //終了の合図
                        XlsReportCtrl.Page.End();
                    }

                    //終了
                    XlsReportCtrl.Report.End();
                }
                catch (System.Exception ex)
                {
                    // Closing the page and the report is attempted so the report object is not
                    // left open. A second failure here is only written to the console, so the
                    // original message is still shown.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (System.Exception ex2)
                    {
                        Console.WriteLine(ex2.Message);
                    }
                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // DataSource is disposed on both success and failure once the designer stream
                    // was found.
                    DataSource.Dispose();
                }
            }
        }
        #endregion

        #region InitializeDataTable

        /// <summary>
        /// Fills the three masters for Configuration.Year, one adapter at a time, disposing each
        /// adapter after its fill. setHeader and the date helpers read only these tables.
        /// </summary>
        private void InitializeDataTable()
        {
            using (var ta = new M科目TableAdapter())
            {
                ta.FillByYear(m科目DataTable, Configuration.Year);
            }

            using (var ta = new M補助TableAdapter())
            {
                ta.FillByYear(m補助DataTable,Configuration.Year);
            }

            using (var ta = new M集計期間TableAdapter())
            {
                ta.FillByYear(m集計期間DataTable,Configuration.Year);
            }
        }
        #endregion

        #region #### 共通メソッド ####

        #region HeaderWrite
        /// <summary>
        /// ヘッダ情報の印刷
        /// </summary>
        /// <param name="itemId">科目ID</param>
        /// <param name="hojyoId">補助ID</param>
        /// <param name="calcId">集計ID</param>
        private void setHeader(int itemId, int hojyoId, int calcId)
        {
            //#### すべてのページ共通の出力 ####
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;

            // 科目
            var kamoku = string.Empty;
            // The account label is 入力ID, a full-width colon, then 科目表示用, so 入力ID 101 with the text
            // "X" gives "101：X". With no matching ItemID the label stays empty.
            if (m科目DataTable.Where(x => x.ItemID == itemId).Any())
            {
                var row = m科目DataTable.Where(x => x.ItemID == itemId).First();
                kamoku = (row.Is入力IDNull() ? string.Empty : row.入力ID.ToString());
                kamoku += "：";
                kamoku += row.Is科目表示用Null() ? string.Empty : row.科目表示用.ToString();
            }

            // Without a title override, the account label becomes the title. With one, the
            // override is the title and the account moves to **KamokuName1.
            if (string.IsNullOrEmpty(this.ReportTitle)) //印刷時にタイトル上書きがなければ科目を表示する
            {
                XlsReportCtrl.Cell("**Title").Value = kamoku;
            }
            else
            {
                XlsReportCtrl.Cell("**Title").Value = ReportTitle;
                XlsReportCtrl.Cell("**KamokuName1").Value = kamoku;
            }

            // 補助
            var hojyo  = string.Empty;
            // When hojyoId is 0 or has no master row, **KamokuName2 is not written at all for that
            // page.
            if (0 < hojyoId && m補助DataTable.Where(x => x.HojyoID == hojyoId).Any())
            {
                var row = m補助DataTable.Where(x => x.HojyoID == hojyoId).First();
                hojyo = row.HojyoCD + "：" + row.略称;
                XlsReportCtrl.Cell("**KamokuName2").Value = hojyo;
            }

            // Both segment names are written on every page, even when they are null or empty.
            XlsReportCtrl.Cell("**KbnNameTop").Value = this.printSegNameTop; // 事業区分名
            XlsReportCtrl.Cell("**KbnNameBottom").Value = this.printSegNameBottom; // 事業区分名

            // Each date is prefixed with a full-width space and 自 or 至. An empty result from a
            // helper leaves just the prefix.
            XlsReportCtrl.Cell("**StartDate").Value = "　自 " + getPrintStartDate(calcId); // 開始日付
            XlsReportCtrl.Cell("**EndDate").Value = "　至 " + getPrintEndDate(calcId); // 終了日付

            // The column captions are fixed text written on every page.
            XlsReportCtrl.Cell("**ColTitle1").Value = "借方";
            XlsReportCtrl.Cell("**ColTitle2").Value = "貸方";
            XlsReportCtrl.Cell("**ColTitle3").Value = "残高";
        }
        #endregion

        #endregion

        #region getPrintStartDate

        /// <summary>
        /// 必要な部分だけを取り出して帳票日付書式で返すだけです。
        /// </summary>
        /// <param name="calcId">日付の取り出しに必要なパラメータ(集計ID)</param>
        /// <returns>帳票のヘッダ部に印刷もしくは表示する年月日。日付が取得できなければ null or empty</returns>
        private string getPrintStartDate(int calcId)
        {
            string printDate = string.Empty;

            // First throws when calcId is not in the period master for the year, and that
            // exception reaches the catch in Run.
            var row = m集計期間DataTable.Where(x => x.ID == calcId).First();

            // Finds a NEKAN-type period whose range contains the chosen period's StartDate and
            // prints that containing period's start date in the Japanese calendar format. For
            // example, a period inside a NEKAN period prints the NEKAN period's start, and the
            // result is empty when no NEKAN period matches.
            if (m集計期間DataTable.Where(x => x.StartDate <= row.StartDate && row.StartDate <= x.EndDate && x.TermType == (int)Enums.TermType.NEKAN).Any())
            {
                printDate = FncZ.FormatJapaneseCalendar(m集計期間DataTable.Where(x => x.StartDate <= row.StartDate && row.StartDate <= x.EndDate && x.TermType == (int)Enums.TermType.NEKAN).First().StartDate);
            }

            return printDate;
        }
        #endregion

        #region getPrintEndDate

        /// <summary>
        /// 必要な部分だけを取り出して帳票日付書式で返すだけです。
        /// </summary>
        /// <param name="calcId">日付の取り出しに必要なパラメータ(集計ID)</param>
        /// <returns>帳票のヘッダ部に印刷もしくは表示する年月日。日付が取得できなければ null or empty</returns>
        private string getPrintEndDate(int calcId)
        {
            string printDate = string.Empty;

            var row = m集計期間DataTable.Where(x => x.ID == calcId).First();

            if (m集計期間DataTable.Where(x => x.StartDate <= row.StartDate && row.StartDate <= x.EndDate && x.TermType == (int)Enums.TermType.NEKAN).Any())
            {
                // The matching is also keyed on the chosen period's StartDate, so the end date
                // comes from the same containing NEKAN period that getPrintStartDate used.
                printDate = FncZ.FormatJapaneseCalendar(m集計期間DataTable.Where(x => x.StartDate <= row.StartDate && row.StartDate <= x.EndDate && x.TermType == (int)Enums.TermType.NEKAN).First().EndDate);
            }

            return printDate;
        }
        #endregion

    }
}
