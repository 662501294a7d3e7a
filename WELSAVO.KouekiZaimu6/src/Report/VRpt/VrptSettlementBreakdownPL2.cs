/*
 * Fills a spreadsheet template with a settlement breakdown profit and loss table whose columns are
 * segments: either sub-segments grouped by 会計区分, or 事業グループ, as chosen by segType. Run loads three
 * lookup tables and opens the designer template in a CellReport. It then calls setHeader to write
 * and merge the column headings, and walks DataSource writing one template row per data row: the
 * joined account name, an amount per segment column, running subtotals per 会計区分, the inside and
 * row totals, the KakoS/KakoE values and borders. The order of segItems fixes the numbered
 * template slots in both passes, and its last two entries are treated as the inside-total and
 * row-total columns. currentBook is the row offset added to every detail position; DataSource is
 * disposed once Run has entered its try block, on success or failure.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsSeg;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalvoRia.VBReport;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// Report class whose public properties and segItems are read by Run and setHeader but never
    /// assigned by them, so the caller sets them before Run.
    /// </summary>
    public sealed class VrptSettlementBreakdownPL2 : KaikeiReportBase
    {
        #region "プロパティ"

        /// <summary>
        /// 印刷対象(縦計か横計)
        /// </summary>
        public SegType segType { get; set; }
        /// <summary>
        /// 改頁設定を有効にするか
        /// </summary>
        public bool newLine { get; set; }
        /// <summary>
        /// 要約表示であるかを取得または設定する値
        /// </summary>
        public bool isSummaryStyle { get; set; }
        /// <summary>
        /// 決算内訳書ベースデータ明細
        /// </summary>
        public usp_SettlementBreakdownBaseDataDetailDataTable settlementBreakdownBaseDataDetailDataTable { get; set; }

        /// <summary>
        /// Active sub-segments, filled at the start of Run. In the sub-segment mode it maps each
        /// segItems key, matched against its ID, to a 会計区分ID; that ID groups columns under one
        /// heading and decides when the running subtotal restarts.
        /// </summary>
        private QMasSubSegDspDataTable qMasSubSegDspDataTable = new QMasSubSegDspDataTable();
        /// <summary>
        /// 会計区分 master rows, used only for the 名称 written into the grouped headings; setHeader
        /// looks each ID up with First, so every 会計区分ID it reaches must be present here.
        /// </summary>
        private M会計区分DataTable m会計区分DataTable = new M会計区分DataTable();
        /// <summary>
        /// Join of 会計区分 and 事業グループ for Configuration.Year; in the group mode it maps a group key to
        /// its 会計区分ID and tells how many groups share one 会計区分.
        /// </summary>
        private Q会計区分join事業グループDataTable Q会計区分join事業グループDataTable = new Q会計区分join事業グループDataTable();

        /// <summary>
        /// セグメント選択クラスのリスト
        /// </summary>
        public List<KeyValuePair<int, string>> segItems = new List<KeyValuePair<int, string>>();

        #endregion
        #region "コンストラクタ"
        public VrptSettlementBreakdownPL2()
        {
        }
        #endregion

        #region "Override メソッド"
        /// <summary>
        /// 見出し・明細を設定してレポートを実行する
        /// </summary>
        public override void Run()
        {
            // A new CellReport is created on each call and stored in the inherited XlsReportCtrl,
            // through which setHeader also writes.
            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.plusPlus;
            XlsReportCtrl.ExcelMode = true;
            using (var stream = GetDesignerStream())
            {
                // With no template stream Run shows the error and returns before the try block, so
                // the lookup tables stay unloaded and DataSource is not disposed on this path.
                if (stream == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {
                    // The three lookup tables are filled before any output, because setHeader and
                    // the row loop query them with First, which throws when nothing matches.
                    using (var qMasSubSegTableAdapter = new QMasSubSegDspTableAdapter())
                    {
                        qMasSubSegTableAdapter.FillByActiveSeg(qMasSubSegDspDataTable);
                    }
                    using (var m会計区分TableAdapter = new M会計区分TableAdapter())
                    {
                        m会計区分TableAdapter.FillByActiveSeg(m会計区分DataTable);
                    }
                    using (var q会計区分join事業グループTableAdapter = new Q会計区分join事業グループTableAdapter())
                    {
                        q会計区分join事業グループTableAdapter.Fill(Q会計区分join事業グループDataTable, Configuration.Year);
                    }

                    // The report is started and the template embedded before the page is opened;
                    // every variable lookup and cell write below happens inside that page.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(stream);

                    // The bar takes one step per DataSource row and has no cancel button, so the
                    // loop cannot be stopped from the dialog.
                    using (var progressDialog = new FormProgressBar())
                    {
                        #region データ出力

                        //データ出力
                        progressDialog.ProgressMax = DataSource.Count;
                        progressDialog.ProgressMin = 0;
                        progressDialog.ProgressStep = 1;
                        progressDialog.Title = "レポート作成処理中";
                        progressDialog.CancelButtonVisible = false;
                        progressDialog.StartPosition = FormStartPosition.CenterScreen;
                        progressDialog.Show();

                        // Number of rows already written below the template's detail row; each
                        // detail cell is addressed as its template Y plus this offset.
                        var currentBook = 0;

                        //セルにデータを出力していきます。
                        XlsReportCtrl.Page.Start("Sheet1", "1-99999");
                        XlsReportCtrl.Page.Repeat(1); //見出し行を設定します

                        //承認欄
                        if (IsSyounin)
                        {
                            MakeSyounin();
                        }

                        //範囲開始／範囲終了
                        var pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        // The Y of **MinRow and **MaxRow gives the row budget of a page, and the X
                        // of **MaxCol is the right edge of the horizontal borders drawn per row.
                        var pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        var pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        var pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        var pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);

                        //名称
                        var pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);

                        //セグメント毎の金額
                        var amounts = new Point[segItems.Count];

                        //過去仕訳額開始
                        var pointsKakoS = new Point[segItems.Count];

                        //過去仕訳額終了
                        var pointsKakoE = new Point[segItems.Count];

                        // Template variables are numbered from 1, so array slot n - 1 holds
                        // **Kingakun, **KakoSn and **KakoEn; one set is looked up per segItems
                        // entry, including the two total columns at the end.
                        for (var iCount = 1; iCount <= amounts.Count(); iCount++)
                        {
                            amounts[iCount - 1] = XlsReportCtrl.GetVarNamePos("**Kingaku" + iCount, 0);
                            pointsKakoS[iCount - 1] = XlsReportCtrl.GetVarNamePos("**KakoS" + iCount, 0);
                            pointsKakoE[iCount - 1] = XlsReportCtrl.GetVarNamePos("**KakoE" + iCount, 0);
                        }

                        //罫線を作成する
                        Action<int> drawLine = (row) =>
                        {
                            //名称
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.Thin);

                            //セグメント
                            int i = 0;
                            // drawLine gives one row its vertical borders: a left edge on the name
                            // cell and on each segment's KakoS column, then a right edge on the
                            // last KakoE. After this loop i equals segItems.Count, so
                            // pointsKakoE[i - 1] is the final column and segItems needs at least
                            // one entry.
                            for (i = 0; i < segItems.Count; i++)
                            {
                                XlsReportCtrl.Pos(pointsKakoS[i].X, row).Attr.LineLeft(BorderStyle.Thin);
                            }

                            //合計
                            XlsReportCtrl.Pos(pointsKakoE[i - 1].X, row).Attr.LineRight(BorderStyle.Thin);
                        };

                        //1行の数値を1ページに収めるのに必要な行数。
                        var backHeight = pointMaxRow.Y - pointMinRow.Y;

                        // Headings are written at the template's own positions before currentBook
                        // moves. backHeight above is the page's row budget; for example, MinRow at
                        // Y 6 and MaxRow at Y 40 give 34.
                        setHeader();

                        //Data行
                        foreach (DataRowView item in DataSource)
                        {
                            // DoEvents lets the progress dialog repaint while this loop runs on
                            // the UI thread.
                            progressDialog.PerformStep();
                            Application.DoEvents();

                            // DataSource must hold usp_SettlementBreakdownRow rows, since the
                            // result of this cast is used without a null check.
                            var row = item.Row as usp_SettlementBreakdownRow;

                            //罫線出力用フラグ
                            var lineFlg = false;

                            // The ten name parts are joined with a full-width space after each of
                            // the first nine, with null parts becoming empty; the result therefore
                            // always holds nine separators, even when most parts are null.
                            var kamokuItems = (row.IsKamokuName1Null() ? string.Empty : row.KamokuName1) + "　"
                                + (row.IsKamokuName2Null() ? string.Empty : row.KamokuName2) + "　"
                                + (row.IsKamokuName3Null() ? string.Empty : row.KamokuName3) + "　"
                                + (row.IsKamokuName4Null() ? string.Empty : row.KamokuName4) + "　"
                                + (row.IsKamokuName5Null() ? string.Empty : row.KamokuName5) + "　"
                                + (row.IsKamokuName6Null() ? string.Empty : row.KamokuName6) + "　"
                                + (row.IsKamokuName7Null() ? string.Empty : row.KamokuName7) + "　"
                                + (row.IsKamokuName8Null() ? string.Empty : row.KamokuName8) + "　"
                                + (row.IsKamokuName9Null() ? string.Empty : row.KamokuName9) + "　"
                                + (row.IsKamokuName10Null() ? string.Empty : row.KamokuName10);

                            //科目4以下が存在する場合の特殊処理
                            if (-1 < kamokuItems.IndexOf("\r\n"))
                            {
                                // indent counts the leading whitespace, full-width spaces
                                // included, because TrimStart drops exactly those characters and
                                // IndexOf then finds the first visible character at that position.
                                var crlfIndex = kamokuItems.IndexOf("\r\n");
                                var indent = kamokuItems.IndexOf(kamokuItems.TrimStart().Substring(0, 1));

                                var firstLine = kamokuItems.Substring(0, crlfIndex);
                                // The text after the line break gets the same indent and loses
                                // trailing separators, so it lines up under the first line; for
                                // example, two full-width spaces, 売上, CRLF, 手数料 and two trailing
                                // separators become the two-space-indented 売上, CRLF, then the
                                // two-space-indented 手数料.
                                var secondLine = "".PadLeft(indent, '\u3000') + kamokuItems.Substring(crlfIndex + 2).TrimEnd();
                                kamokuItems = firstLine + "\r\n" + secondLine;

                                lineFlg = true;
                            }

                            //名称
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + currentBook).Value = kamokuItems;


                            //金額
                            if (!row.IsAmountTotalNull()) //行計がNullの場合は、金額、内訳を出力しない
                            {
                                //計算用金額
                                decimal? calcAmount = null;

                                // Sub-segment mode: amounts come from the detail table by ItemID
                                // and segment key, and calcAmount sums them until a subTotal
                                // column writes the sum. The loop stops before the last two
                                // segItems, which hold the inside and row totals. Example: two
                                // columns of one 会計区分 holding 100 and 50, then a subTotal column,
                                // put 150 in the subtotal cell and reset calcAmount to null.
                                if (segType == SegType.JigyoKbn)
                                {
                                    #region 事業部毎の表示
                                    //前回セグメントID
                                    int saveID = 0;

                                    //セグメント毎の金額を出力
                                    for (int i = 0; i < (segItems.Count - 2); i++)
                                    {
                                        //会計区分ID
                                        int segID = 0;

                                        //キーバリュークラスの取得
                                        var segItem = segItems[i];

                                        //セグメントがNullの場合
                                        if (segItem.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                        {
                                            //セグメント金額の計算用変数が設定されていたら
                                            if (calcAmount != null)
                                            {
                                                //調整損益、不課税売上、非課税売上、不課税取引、免税売上を調整損益に足し込む
                                                XlsReportCtrl.Pos(amounts[i].X, amounts[i].Y + currentBook).Value = calcAmount;

                                                //初期化
                                                calcAmount = null;
                                            }
                                        }
                                        else
                                        {
                                            //会計区分IDを取得
                                            segID = qMasSubSegDspDataTable.Where(x => x.ID == segItems[i].Key).First().会計区分ID;

                                            //異なるセグメントの場合は初期化
                                            if (saveID != segID)
                                            {
                                                // A change of 会計区分 drops the running sum, so a
                                                // subtotal covers only columns of its own 会計区分.
                                                // segID comes from First, so every non-subtotal key
                                                // must exist in qMasSubSegDspDataTable.
                                                calcAmount = null;
                                            }

                                            //科目が設定されている場合
                                            if (row.IsItemIDNull() == false)
                                            {
                                                //可変セグメント用の金額
                                                decimal segAmount = 0;

                                                //可変セグメントテーブルに対象キーが存在するか
                                                if (settlementBreakdownBaseDataDetailDataTable.Where(x => x.ItemID == row.ItemID && x.SegID == segItems[i].Key && x.IsAmountNull() == false).Any())
                                                {
                                                    //可変セグメントテーブルから金額を取得
                                                    segAmount = settlementBreakdownBaseDataDetailDataTable.Where(x => x.ItemID == row.ItemID && x.SegID == segItems[i].Key).First().Amount;
                                                }

                                                //セグメント部分に金額を表示
                                                XlsReportCtrl.Pos(amounts[i].X, amounts[i].Y + currentBook).Value = segAmount;

                                                //セグメント金額の計算用変数が初期化ならばゼロを設定（０がなく、行計が０の場合の場合の、異常な表示を修正）
                                                if (calcAmount == null)
                                                {
                                                    // Starting at zero lets a column group holding only
                                                    // zeros still produce a 0 subtotal instead of a
                                                    // blank. The detail Any check passes only when a row
                                                    // for this ItemID and key has a non-null Amount;
                                                    // otherwise segAmount stays 0 and 0 is written.
                                                    calcAmount = 0;
                                                }

                                                //計算用変数に金額を足し込む
                                                calcAmount = calcAmount + segAmount;
                                            }
                                            else
                                            {
                                                //科目外摘要の場合、明細0件なので0を設定。
                                                if (row.金額Null == 0)
                                                {
                                                    // A row without an ItemID shows 0 here only when
                                                    // 金額Null equals 0 and stays blank otherwise.
                                                    // calcAmount is never started for such a row, so
                                                    // none of its subtotal cells are written.
                                                    XlsReportCtrl.Pos(amounts[i].X, amounts[i].Y + currentBook).Value = 0m;
                                                }
                                            }

                                            //退避用変数に会計区分を設定
                                            saveID = segID;
                                        }
                                    }
                                    #endregion
                                }
                                else if (segType == SegType.JigyoGroup)
                                {
                                    #region 事業グループ毎の表示
                                    //セグメント毎の金額を出力
                                    for (int i = 0; i < (segItems.Count - 2); i++)
                                    {
                                        //キーバリュークラスの取得
                                        var segItem = segItems[i];

                                        //セグメントがNullの場合
                                        if (segItem.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                        {
                                            //セグメント金額の計算用変数が設定されていたら
                                            if (calcAmount != null)
                                            {
                                                //調整損益、不課税売上、非課税売上、不課税取引、免税売上を調整損益に足し込む
                                                XlsReportCtrl.Pos(amounts[i].X, amounts[i].Y + currentBook).Value = calcAmount;

                                                //初期化
                                                calcAmount = null;
                                            }
                                        }
                                        else
                                        {
                                            //原始データの金額を設定
                                            if (row["Money" + (i + 1)] != DBNull.Value)
                                            {
                                                //計算用が未設定の場合は設定（後で加算されるので未設定にならない）
                                                if (calcAmount == null)
                                                {
                                                    // Group mode reads the row's own Money columns, with
                                                    // Money1 matching segItems[0]. A DBNull column
                                                    // leaves the cell blank and adds nothing, and
                                                    // Nz.Replace maps a null value to 0 before it is
                                                    // summed.
                                                    calcAmount = 0;
                                                }

                                                //該当ケルに金額をセット
                                                XlsReportCtrl.Pos(amounts[i].X, amounts[i].Y + currentBook).Value = row["Money" + (i + 1)];

                                                //計算用に金額を足しこむ
                                                calcAmount += Nz.Replace(row["Money" + (i + 1)], 0m).ToDecimal();
                                            }

                                            //会計区分に属する事業グループが1つだけなら、計算用をクリアする。
                                            var segID = Q会計区分join事業グループDataTable.Where(x => x.GroupID == segItems[i].Key).First().会計区分ID;
                                            // segID is the group's 会計区分, and segCount is how many
                                            // groups of the yearly join share it; First requires
                                            // every non-subtotal group key to be present in the
                                            // join.
                                            var segCount = Q会計区分join事業グループDataTable.Where(x => x.会計区分ID == segID).Count();
                                            if (segCount == 1)
                                            {
                                                // A 会計区分 with a single group gets no subtotal: the
                                                // sum is dropped right after its one column.
                                                // Example: groups G1 and G2 under one 会計区分 with 300
                                                // and 200 reach the subtotal column as 500, while a
                                                // lone G3 with 80 is cleared, so a following
                                                // subtotal column writes nothing.
                                                calcAmount = null;
                                            }
                                        }
                                    }
                                    #endregion
                                }

                                //内計（ヨコ合計の場合は表示しない）
                                if (!row.IsAmountInsideNull())
                                {
                                    // amounts[Length - 2] and amounts[Length - 1] are the
                                    // inside-total and row-total slots the segment loops skip. The
                                    // inside total is written only when present, and the row total
                                    // whenever this block runs, that is whenever AmountTotal is
                                    // non-null.
                                    XlsReportCtrl.Pos(amounts[amounts.Length - 2].X, amounts[amounts.Length - 2].Y + currentBook).Value = row.AmountInside;
                                }

                                //行計
                                XlsReportCtrl.Pos(amounts[amounts.Length - 1].X, amounts[amounts.Length - 1].Y + currentBook).Value = row.AmountTotal;
                            }

                            //科目列の高さを3Lineを収めるための高さに修正する。
                            if (lineFlg)
                            {
                                // A height of 27 fits the wrapped name. backHeight is reduced for
                                // the current page.
                                XlsReportCtrl.Pos(0, pointKamoku.Y + currentBook).RowHeight = 27;
                                // Each wrapped row uses up one row of the page budget, so the next
                                // break jumps one row less; with backHeight 34 and two wrapped
                                // rows, the break adds 32.
                                backHeight -= 1;
                            }

                            //過去仕訳
                            if (!row.IsKakoSNull())
                            {
                                for (int i = 0; i < segItems.Count; i++)
                                {
                                    // The same KakoS value goes into every segment's KakoS column,
                                    // the two total columns included; KakoE is treated the same
                                    // way below, and null values leave those cells empty.
                                    XlsReportCtrl.Pos(pointsKakoS[i].X, pointsKakoS[i].Y + currentBook).Value = row.KakoS;
                                }
                            }
                            if (!row.IsKakoENull())
                            {
                                for (int i = 0; i < segItems.Count; i++)
                                {
                                    XlsReportCtrl.Pos(pointsKakoE[i].X, pointsKakoE[i].Y + currentBook).Value = row.KakoE;
                                }
                            }

                            //罫線
                            if (!row.Is罫線Null() && 0 <= row.罫線.IndexOf("T"))
                            {
                                // 罫線 is a flag string tested by substring; T draws a thin top
                                // border from the first KakoS column to **MaxCol on this row.
                                XlsReportCtrl.Pos(pointsKakoS[0].X, pointKamoku.Y + currentBook, pointMaxCol.X, pointKamoku.Y + currentBook).Attr.LineTop(BorderStyle.Thin);
                            }

                            if (!row.Is罫線Null() && 0 <= row.罫線.IndexOf("B2"))
                            {
                                // B2 is tested before B because any string containing B2 also
                                // contains B. B2 gives a double bottom border and B alone a thin
                                // one, and either can combine with T, as in TB2.
                                XlsReportCtrl.Pos(pointsKakoS[0].X, pointKamoku.Y + currentBook, pointMaxCol.X, pointKamoku.Y + currentBook).Attr.LineBottom(BorderStyle.Double);
                            }
                            else if (!row.Is罫線Null() && 0 <= row.罫線.IndexOf("B"))
                            {
                                XlsReportCtrl.Pos(pointsKakoS[0].X, pointKamoku.Y + currentBook, pointMaxCol.X, pointKamoku.Y + currentBook).Attr.LineBottom(BorderStyle.Thin);
                            }

                            // Vertical borders are drawn on every row, after the horizontal ones.
                            drawLine(pointKamoku.Y + currentBook);


                            //改頁設定・・・ページプレビューでは改行してくれるが、印刷部分で、改ページをしても、現在位置を元に印刷するのでページが空になっていたりして上手くいかない。
                            if (!row.Is改頁Null() && row.改頁 && newLine)
                            {
                                // A break happens only when the row's 改頁 flag is true and newLine
                                // is set; the name cell first gets a thin bottom border so the
                                // page ends closed.
                                if (!row.Is改頁Null() && row.改頁)
                                {
                                    //改頁前に罫線を引く
                                    XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + currentBook).Attr.LineBottom(BorderStyle.Thin);
                                }

                                // The offset jumps by the page's remaining row budget and then by
                                // the usual 1 below; backHeight 34 at currentBook 10 puts the next
                                // row at offset 45. The budget is then restored for the new page.
                                currentBook += backHeight;
                                // 次ページの明細行数を元に戻す
                                backHeight = pointMaxRow.Y - pointMinRow.Y;
                            }

                            // Every data row takes one template row, whether or not it carried
                            // amounts.
                            currentBook += 1;
                        }

                        // On the row after the last one, a thin top border runs from the name
                        // column to the column just left of the first KakoS, closing the bottom of
                        // the name area.
                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + currentBook, pointsKakoS[0].X - 1, pointKamoku.Y + currentBook).Attr.LineTop(BorderStyle.Thin);

                        // Next and End close the single page opened with Page.Start before the
                        // report itself is ended.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                        #endregion
                    }

                    //レポートを終了します
                    XlsReportCtrl.Report.End();
                }
                catch (Exception e)
                {
                    try
                    {
                        // On failure the page and report are closed as far as possible; an error
                        // from that cleanup only goes to the console, so the message shown is the
                        // original one.
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    {
                        Console.WriteLine(ex2.Message);
                    }
                    MessageDialog.ShowError(e.Message);
                }
                finally
                {
                    // DataSource is disposed on success and on failure alike, so a fresh source is
                    // needed before running this instance again.
                    DataSource.Dispose();
                }
            }
        }

        #endregion

        #region "private"

        /// <summary>
        /// 帳票のヘッダー部分（ヘッダー名称入力欄、可変セグメント名称表示欄）を表示します。
        /// </summary>
        private void setHeader()
        {
            #region 法人名称
            // Fixed header cells are found by variable name and are not offset by currentBook, so
            // they stay where the template puts them.
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            #endregion

            #region タイトル
            XlsReportCtrl.Cell("**Title").Value = ReportTitle;
            #endregion

            #region 決算期
            //決算期
            XlsReportCtrl.Cell("**Kikan").Value = EndDate;
            #endregion

            #region 丸め単位
            // The unit label is fixed to yen, and the amounts in Run are written as they come.
            XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";
            #endregion

            #region セグメント名称

            // Sub-segment heading pass. i is the 1-based template slot matching the segItems
            // order, and pointString marks where the pending 会計区分 heading starts. saveId holds
            // that 会計区分 until a subTotal or total column writes its name.
            if (segType == SegType.JigyoKbn)
            {
                // segItems[0] must be a key present in qMasSubSegDspDataTable, because First
                // throws otherwise; its 会計区分 seeds saveId.
                var qMasSubSeg = qMasSubSegDspDataTable.Where(x => x.ID == segItems[0].Key).First();
                var saveId = qMasSubSeg.会計区分ID;   //大区分が途中で切り替わった場合セルを結合するので、値を退避する。

                int i = 1;
                int kamokuCount = 0;
                string name;
                Point pointString = XlsReportCtrl.GetVarNamePos("**SegS" + i, 0);

                foreach (var item in segItems)
                {
                    // Keys below insider are segment and subtotal columns, each with a heading row
                    // and a caption row. The other keys, the inside and row totals, write their
                    // caption into SegS and merge SegS through SubSegE into one tall cell.
                    if (item.Key < (int)Common.BreakdownBaseColIdType.insider)
                    {
                        //科目名称を表示する
                        XlsReportCtrl.Cell("**SubSegS" + i).Value = item.Value;

                        //会計区分ID
                        int segId = 0;

                        //セグメントがNULLであるか。
                        if (item.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                        {
                            //名称をセットして終了
                            name = "";
                            // A subTotal column closes its group: the saved 会計区分 name goes into
                            // the pending heading cell, which is merged through this slot's SegE,
                            // and the next heading starts at slot i + 1. Example: slots 1 and 2
                            // under one 会計区分 and a subTotal in slot 3 give one heading over SegS1
                            // to SegE3.
                            name = m会計区分DataTable.Where(x => x.ID == saveId).First().名称;

                            XlsReportCtrl.Pos(pointString.X, pointString.Y).Value = name;
                            var pointStringEnd = XlsReportCtrl.GetVarNamePos("**SegE" + i, 0);

                            //入力欄を結合
                            XlsReportCtrl.Pos(pointString.X, pointString.Y, pointStringEnd.X, pointStringEnd.Y).Attr.MergeCells = true;
                            pointString = XlsReportCtrl.GetVarNamePos("**SegS" + (i + 1), 0);


                            //～科目名称が存在する欄をセットする。
                            var pointKamokuStart = XlsReportCtrl.GetVarNamePos("**SubSegS" + i, 0);
                            // The subtotal column's own caption cells are merged the same way as a
                            // segment column's.
                            var pointKamokuEnd = XlsReportCtrl.GetVarNamePos("**SubSegE" + i, 0);

                            //入力欄を結合
                            XlsReportCtrl.Pos(pointKamokuStart.X, pointKamokuStart.Y, pointKamokuEnd.X, pointKamokuEnd.Y).Attr.MergeCells = true;
                        }
                        else
                        {
                            // A key missing from the table leaves segId at 0.
                            if (qMasSubSegDspDataTable.Where(x => x.ID == item.Key).Any())
                            {
                                segId = qMasSubSegDspDataTable.Where(x => x.ID == item.Key).First().会計区分ID;
                                saveId = segId;
                            }

                            //科目を表示する場所を検出する。(最初のセグメントで10行作成しているので初期同じ位置か、同じセグメント名ならセルを１つ追加する。それ以外は、左上の座標を更新する。)
                            bool kamokuStartFlg = true;
                            // kamokuStartFlg stays true only when no other segItems entry belongs
                            // to the same 会計区分. Such a one-column 会計区分 gets its heading at once
                            // instead of waiting for a subTotal column.
                            foreach (var segment in segItems.Where(x => x.Key != item.Key))
                            {
                                if (qMasSubSegDspDataTable.Where(x => x.ID == segment.Key && !x.Is会計区分IDNull() && x.会計区分ID == segId).Any())
                                {
                                    kamokuStartFlg = false;
                                    break;
                                }
                            }
                            var pointKamokuStart = XlsReportCtrl.GetVarNamePos("**SubSegS" + i, 0);
                            var pointKamokuEnd = XlsReportCtrl.GetVarNamePos("**SubSegE" + i, 0);

                            if (kamokuStartFlg)
                            {
                                name = m会計区分DataTable.Where(x => x.ID == segId).First().名称;
                                XlsReportCtrl.Cell("**SegS" + i).Value = name;//テンプレートの任意の文字列が設定されている場所に文字列を設定する

                                // When the caption equals the 会計区分 name, the caption merge below
                                // starts at SegS, so heading and caption become one cell;
                                // otherwise the heading block is merged from pointString to SegE.
                                if (item.Value == name)
                                {
                                    //同じグループコードの場合は、１試作のままテンプレートの戦闘枠を表示する。
                                    pointKamokuStart = XlsReportCtrl.GetVarNamePos("**SegS" + i, 0);
                                }
                                else
                                {
                                    //同じグループコードでない場合は、見出しを結合する。
                                    var pointStringEnd = XlsReportCtrl.GetVarNamePos("**SegE" + i, 0);
                                    XlsReportCtrl.Pos(pointString.X, pointString.Y, pointStringEnd.X, pointStringEnd.Y).Attr.MergeCells = true;
                                }
                                pointString = XlsReportCtrl.GetVarNamePos("**SegS" + (i + 1), 0);
                                // Clearing saveId stops the total columns from writing this
                                // heading a second time.
                                saveId = 0;
                            }

                            //科目セルを結合する。
                            XlsReportCtrl.Pos(pointKamokuStart.X, pointKamokuStart.Y, pointKamokuEnd.X, pointKamokuEnd.Y).Attr.MergeCells = true;

                            if (kamokuStartFlg == false)
                            {
                                kamokuCount = kamokuCount + 1;
                            }
                            else
                            {
                                kamokuCount = 1;
                            }
                        }
                    }
                    else
                    {
                        //以前の会計区分で表示出来る科目が１つも存在しない場合の処理
                        if (0 < saveId)
                        {
                            name = string.Empty;
                            // A 会計区分 still open when the first total column arrives, with no
                            // subTotal to close it, gets its name written at pointString and
                            // merged along that row through the previous slot's SegE.
                            name = m会計区分DataTable.Where(x => x.ID == saveId).First().名称;

                            XlsReportCtrl.Pos(pointString.X, pointString.Y).Value = name;

                            //入力欄を結合
                            var pointStringEnd = XlsReportCtrl.GetVarNamePos("**SegE" + (i - 1), 0);
                            XlsReportCtrl.Pos(pointString.X, pointString.Y, pointStringEnd.X, pointString.Y).Attr.MergeCells = true;

                            saveId = 0;
                        }

                        //事業区分しか表示しない場合

                        //凡例の表示
                        XlsReportCtrl.Cell("**SegS" + i).Value = item.Value;


                        //入力欄の開始座標
                        pointString = XlsReportCtrl.GetVarNamePos("**SegS" + i, 0);

                        //入力欄の終了座標
                        var pointEnd = XlsReportCtrl.GetVarNamePos("**SubSegE" + i, 0);

                        //入力欄を結合
                        XlsReportCtrl.Pos(pointString.X, pointString.Y, pointEnd.X, pointEnd.Y).Attr.MergeCells = true;
                    }


                    //次セグメント情報を表示する情報へ移行する。
                    i += 1;
                }
            }
            else if (segType == SegType.JigyoGroup)
            {
                // 事業グループの場合は、会計区分情報は表示出来る科目といえる。
                var q会計区分join事業グループ = Q会計区分join事業グループDataTable.Where(x => x.GroupID == segItems[0].Key).First();
                // Group heading pass, with the same layout as the sub-segment pass, except that a
                // group key is turned into its 会計区分 through the yearly join. segItems[0] must
                // appear in the join, since First is used.
                int saveId;

                saveId = q会計区分join事業グループ.会計区分ID;   //大区分が途中で切り替わった場合セルを結合するので、値を退避する。

                int i = 1;
                int kamokuCount = 0;
                string name;
                Point pointString = XlsReportCtrl.GetVarNamePos("**SegS" + i, 0);

                foreach (var item in segItems)
                {
                    if (item.Key < (int)Common.BreakdownBaseColIdType.insider)
                    {
                        //科目名称を表示する
                        XlsReportCtrl.Cell("**SubSegS" + i).Value = item.Value;

                        //会計区分ID
                        int segId = 0;

                        //セグメントがNULLであるか。
                        if (item.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                        {
                            //名称をセットして終了
                            name = "";
                            name = m会計区分DataTable.Where(x => x.ID == saveId).First().名称;

                            XlsReportCtrl.Pos(pointString.X, pointString.Y).Value = name;
                            var pointStringEnd = XlsReportCtrl.GetVarNamePos("**SegE" + i, 0);

                            //入力欄を結合
                            XlsReportCtrl.Pos(pointString.X, pointString.Y, pointStringEnd.X, pointStringEnd.Y).Attr.MergeCells = true;
                            pointString = XlsReportCtrl.GetVarNamePos("**SegS" + (i + 1), 0);

                            //～科目名称が存在する欄をセットする。
                            var pointKamokuStart = XlsReportCtrl.GetVarNamePos("**SubSegS" + i, 0);
                            var pointKamokuEnd = XlsReportCtrl.GetVarNamePos("**SubSegE" + i, 0);

                            //入力欄を結合
                            XlsReportCtrl.Pos(pointKamokuStart.X, pointKamokuStart.Y, pointKamokuEnd.X, pointKamokuEnd.Y).Attr.MergeCells = true;
                        }
                        else
                        {
                            // Group keys missing from the join keep segId at 0.
                            if (Q会計区分join事業グループDataTable.Where(x => x.GroupID == item.Key).Any())
                            {
                                //事業グループで表示された全データに対する会計区分を保存する。
                                segId = Q会計区分join事業グループDataTable.Where(x => x.GroupID == item.Key).First().会計区分ID;
                                saveId = segId;
                            }

                            //科目を表示する場所を検出する。(最初のセグメントで10行作成しているので初期同じ位置か、同じセグメント名ならセルを１つ追加する。それ以外は、左上の座標を更新する。)
                            bool kamokuStartFlg = true;
                            // kamokuStartFlg is true when no other segItems key is a group of the
                            // same 会計区分; the amount pass in Run instead counts every group of that
                            // 会計区分 in the join.
                            foreach (var 事業グループ in segItems.Where(x => x.Key != item.Key))
                            {
                                if (Q会計区分join事業グループDataTable.Where(x => x.GroupID == 事業グループ.Key && x.会計区分ID == segId).Any())
                                {
                                    kamokuStartFlg = false;
                                    break;
                                }
                            }
                            var pointKamokuStart = XlsReportCtrl.GetVarNamePos("**SubSegS" + i, 0);
                            var pointKamokuEnd = XlsReportCtrl.GetVarNamePos("**SubSegE" + i, 0);

                            if (kamokuStartFlg)
                            {
                                //見出しタイトルの入力欄をセットする。
                                name = m会計区分DataTable.Where(x => x.ID == segId).First().名称;
                                XlsReportCtrl.Cell("**SegS" + i).Value = name;//テンプレートの任意の文字列が設定されている場所に文字列を設定する

                                if (item.Value == name)
                                {
                                    //同じ会計区分コードの場合は、１試作のままテンプレートの戦闘枠を表示する。
                                    pointKamokuStart = XlsReportCtrl.GetVarNamePos("**SegS" + i, 0);
                                }
                                else
                                {
                                    //同じ会計区分コードでない場合は、見出しを結合する。
                                    var pointStringEnd = XlsReportCtrl.GetVarNamePos("**SegE" + i, 0);
                                    XlsReportCtrl.Pos(pointString.X, pointString.Y, pointStringEnd.X, pointStringEnd.Y).Attr.MergeCells = true;
                                }
                                pointString = XlsReportCtrl.GetVarNamePos("**SegS" + (i + 1), 0);
                                // Clearing saveId stops the total columns from writing this
                                // heading again.
                                saveId = 0;
                            }

                            //科目セルを結合する。
                            XlsReportCtrl.Pos(pointKamokuStart.X, pointKamokuStart.Y, pointKamokuEnd.X, pointKamokuEnd.Y).Attr.MergeCells = true;

                            if (kamokuStartFlg == false)
                            {
                                kamokuCount = kamokuCount + 1;
                            }
                            else
                            {
                                kamokuCount = 1;
                            }
                        }
                    }
                    else
                    {
                        //以前の会計区分で表示出来る科目が１つも存在しない場合の処理
                        if (0 < saveId)
                        {
                            name = string.Empty;
                            // If a multi-column 会計区分 reaches the total columns with no subTotal,
                            // its heading is written and merged here before the total captions.
                            name = m会計区分DataTable.Where(x => x.ID == saveId).First().名称;

                            XlsReportCtrl.Pos(pointString.X, pointString.Y).Value = name;

                            //入力欄を結合
                            var pointStringEnd = XlsReportCtrl.GetVarNamePos("**SegE" + (i - 1), 0);
                            XlsReportCtrl.Pos(pointString.X, pointString.Y, pointStringEnd.X, pointString.Y).Attr.MergeCells = true;

                            saveId = 0;
                        }

                        //事業区分しか表示しない場合

                        //凡例の表示
                        XlsReportCtrl.Cell("**SegS" + i).Value = item.Value;


                        //入力欄の開始座標
                        pointString = XlsReportCtrl.GetVarNamePos("**SegS" + i, 0);

                        //入力欄の終了座標
                        var pointEnd = XlsReportCtrl.GetVarNamePos("**SubSegE" + i, 0);

                        //入力欄を結合
                        XlsReportCtrl.Pos(pointString.X, pointString.Y, pointEnd.X, pointEnd.Y).Attr.MergeCells = true;
                    }


                    //次セグメント情報を表示する情報へ移行する。
                    i = i + 1;
                }
            }
            #endregion
        }
        #endregion
    }
}
