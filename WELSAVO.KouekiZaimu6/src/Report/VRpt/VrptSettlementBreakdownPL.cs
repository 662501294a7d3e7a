/*
 * Builds a settlement breakdown sheet with the VBReport CellReport engine from an embedded
 * template. Run loads three lookup tables and picks a template sheet from the column count, paper
 * size and style. It then writes one detail row per DataSource record, with per-column amounts,
 * running subtotals, period dates, borders and page breaks. setHeader fills the title cells and
 * the two-level column header, grouping columns under their 会計区分 name; it reads the tables Run
 * fills, so it works only after those fills, and Run calls it again on every new page. segItems,
 * segType, newLine and isSummaryStyle must be set before Run, and the order of segItems fixes the
 * column order, the Money{n} field read for each column and the numbered template markers used.
 */
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System;
using System.Collections.Generic;
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using System.Drawing;
using System.Data;
using System.Linq;
using WELSAVO.DB;
using System.Windows.Forms;
using VBReport = JalvoRia.VBReport;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 決算内訳レポートの表示クラス
    /// </summary>
    public sealed class VrptSettlementBreakdownPL : KaikeiReportBase
    {
        /// <summary>
        /// Chooses how a segItems key is resolved to a 会計区分ID: JigyoKbn looks it up by ID in the
        /// sub-segment table, JigyoGroup by GroupID in the join table; with any other value Run
        /// writes no amounts or subtotals for the columns before the last two, and setHeader writes
        /// only the title cells.
        /// </summary>
        public SegType segType { get; set; }
        /// <summary>
        /// When true, a record whose 改頁 flag is set closes its page so the next record starts a new
        /// one; when false the flag is ignored.
        /// </summary>
        public bool newLine { get; set; }

        /// <summary>
        /// When true, "Sum" is appended to the template sheet name that Run selects.
        /// </summary>
        public bool isSummaryStyle { get; set; }

        /// <summary>
        /// セグサブデータテーブル
        /// </summary>
        DsSeg.QMasSubSegDspDataTable qMasSubSegDspDataTable = new DsSeg.QMasSubSegDspDataTable();

        /// <summary>
        /// 会計区分データテーブル
        /// </summary>
        DsSeg.M会計区分DataTable m会計区分DataTable = new DsSeg.M会計区分DataTable();

        /// <summary>
        /// 会計区分グループ区分データテーブル
        /// </summary>
        DsSeg.Q会計区分join事業グループDataTable Q会計区分join事業グループDataTable = new DsSeg.Q会計区分join事業グループDataTable();


        /// <summary>
        /// Ordered column list: each key is a lookup ID or a BreakdownBaseColIdType marker, and the
        /// value is the caption shown in the header. Position i reads Money{i+1} and the template
        /// markers numbered i+1. Count picks the sheet and sizes the position arrays, and Run fills
        /// the last two positions from AmountInside and AmountTotal rather than from Money fields.
        /// </summary>
        public List<KeyValuePair<int, string>> segItems = new List<KeyValuePair<int, string>>();

        public VrptSettlementBreakdownPL()
        {
        }

        /// <summary>
        /// A missing template stream or sheet shows a dialog and returns; any other exception is
        /// caught, the page and report are closed if possible, and the message is shown.
        /// </summary>
        public override void Run()
        {
            XlsReportCtrl = new VBReport.CellReport();
            XlsReportCtrl.VarInsertMode = VarInsertMode.Off;
            XlsReportCtrl.ExcelMode = true;
            using (System.IO.Stream inp = GetDesignerStream())
            {
                // Checked before the try block, so on this return the finally below does not run
                // and DataSource is not disposed.
                if (inp == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    //サブデータテーブルの取得
                    using (Data.DsSegTableAdapters.QMasSubSegDspTableAdapter adapter = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
                    {
                        // All three tables must be filled before setHeader and the row loop, which
                        // look rows up with First(); a segItems key with no matching row throws
                        // InvalidOperationException there, and the catch below turns it into an
                        // error dialog.
                        adapter.FillByActiveSeg(qMasSubSegDspDataTable);
                    }

                    //会計区分データテーブルの取得
                    using (Data.DsSegTableAdapters.M会計区分TableAdapter autoAdapter = new Data.DsSegTableAdapters.M会計区分TableAdapter())
                    {
                        autoAdapter.FillByActiveSeg(m会計区分DataTable);
                    }

                    //会計区分グループ区分データテーブルの取得
                    using (Data.DsSegTableAdapters.Q会計区分join事業グループTableAdapter adapter = new Data.DsSegTableAdapters.Q会計区分join事業グループTableAdapter())
                    {
                        // The join table is filtered by Configuration.Year, so group-to-会計区分
                        // lookups use that year's rows.
                        adapter.Fill(Q会計区分join事業グループDataTable, Configuration.Year);
                    }

                    //  Burstモードの帳票を使用する場合、波括弧が記載されているセルの
                    //  直後のセルに＜↓＞が自動的に挿入されてしまうため、モードをOffに切り替えておくこと
                    XlsReportCtrl.Report.Start();

                    //テンプレートシートの埋め込み
                    XlsReportCtrl.Report.Embed(inp);
                    //			定型をここから作成

                    using (var progressForm = new FormProgressBar())
                    {
                        // The maximum equals the record count because PerformStep is called once
                        // per record in the loop below.
                        progressForm.ProgressMax = DataSource.Count;
                        progressForm.ProgressMin = 0;
                        progressForm.ProgressStep = 1;
                        progressForm.Title = "レポート作成処理中";
                        progressForm.CancelButtonVisible = false;
                        progressForm.StartPosition = FormStartPosition.CenterScreen;
                        progressForm.Show();

                        int intIndex = 0;

                        //ページ取得
                        string pageName = $"Kbn{segItems.Count}";

                        // Sheet name example: three columns on A3 paper in summary style give
                        // "Kbn3A3Sum"; without A3 and without summary style the name is just
                        // "Kbn3".
                        if (PaperType == (int)PrintPaperType.A3)
                        {
                            pageName = $"Kbn{segItems.Count}A3";
                        }

                        if (isSummaryStyle)
                        {
                            pageName += "Sum";
                        }

                        XlsReportCtrl.Page.Start(pageName, "1-99999");

                        // The page and report are closed before returning; this return is inside
                        // the try, so the finally still disposes DataSource.
                        if (XlsReportCtrl.ErrorNo == VBReport.ErrorNo.NotExistSheet)
                        {
                            ShowErrorDialog($"シート「{pageName}」は存在しません。");
                            XlsReportCtrl.Page.End();
                            XlsReportCtrl.Report.End();
                            return;
                        }

                        //承認欄
                        if (IsSyounin)
                        {
                            // Repeat(1) is issued on either branch; MakeSyounin runs only for this
                            // first page, since the page break in the loop below does not call it.
                            XlsReportCtrl.Page.Repeat(1);
                            MakeSyounin();
                        }
                        else
                        {
                            XlsReportCtrl.Page.Repeat(1);
                        }

                        // Each GetVarNamePos call finds a named marker cell in the template; the Y
                        // values of MinRow, MaxRow and MaxRow2 bound the detail area, and Kamoku
                        // gives both the name column and the first detail row that intIndex is
                        // added to.
                        Point pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);    //  行こう入り
                        Point pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);    //  行こう終わり
                        Point pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);    //  承認欄含む行こう終わり
                        Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                        Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);

                        Point[] pointKingakus = new Point[segItems.Count];
                        Point[] pointKakoss = new Point[segItems.Count];
                        Point[] pointKakoes = new Point[segItems.Count];


                        // Markers are numbered from 1 while the arrays start at 0, so marker i is
                        // stored at index i-1; with three columns this reads **Kingaku1 to
                        // **Kingaku3 and the matching KakoS and KakoE markers.
                        for (int i = 1; i <= pointKingakus.Count(); i++)
                        {
                            pointKingakus[i - 1] = XlsReportCtrl.GetVarNamePos($"**Kingaku{i}", 0);
                            pointKakoss[i - 1] = XlsReportCtrl.GetVarNamePos($"**KakoS{i}", 0);
                            pointKakoes[i - 1] = XlsReportCtrl.GetVarNamePos($"**KakoE{i}", 0);
                        }


                        // Draws the vertical rules for one detail row: the left edges of the name
                        // column and of each column's KakoS cell, and the right edge of the MaxCol
                        // column.
                        Action<int> lineMaker = (row) =>
                        {
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(VBReport.BorderStyle.Thin, VBReport.xlColor.Black);

                            for (int i = 0; i < segItems.Count; i++)
                            {
                                XlsReportCtrl.Pos(pointKakoss[i].X, row).Attr.LineLeft(VBReport.BorderStyle.Thin, VBReport.xlColor.Black);
                            }

                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(VBReport.BorderStyle.Thin, VBReport.xlColor.Black);
                        };

                        //１行当りの使用行数
                        int rowsPerPage = pointMaxRow.Y - pointMinRow.Y;   //  縦に伸ばす必要があるLine数
                        // Capacity example: with MinRow at row 10, MaxRow at 40 and MaxRow2 at 47,
                        // the IsSyounin page deletes rows 41 to 47 and holds 30 detail rows, while
                        // the other case holds 37.
                        if (IsSyounin)
                        {
                            //  行数調整
                            XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                        }
                        else
                        {
                            // In this case the top seven rows (0 to 6) get zero height and the
                            // detail area runs down to MaxRow2.
                            XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
                            rowsPerPage = pointMaxRow2.Y - pointMinRow.Y;
                        }

                        //ヘッダ情報をセットする。
                        setHeader();

                        //セットするデータの行数分データテーブルの行を繰り返す。
                        foreach (System.Data.DataRowView row in DataSource)
                        {
                            // DoEvents lets the progress form repaint while this loop holds the UI
                            // thread.
                            progressForm.PerformStep();
                            Application.DoEvents();

                            DsPrint.usp_SettlementBreakdownRow cRow = row.Row as DsPrint.usp_SettlementBreakdownRow;
                            bool isMultiLine = false;

                            //  印刷領域のサイズに達したら改ページチェックを行う
                            if (rowsPerPage <= intIndex)
                            {
                                // intIndex reaches rowsPerPage when the page is full or when a
                                // page-break record pushed it past. The new page repeats the
                                // template, hides the top rows and takes the MaxRow2 capacity
                                // whatever IsSyounin is, and its header is written again.
                                XlsReportCtrl.Page.Next(true);
                                XlsReportCtrl.Page.Repeat(1);
                                XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
                                rowsPerPage = pointMaxRow2.Y - pointMinRow.Y;   //  縦に伸ばす必要があるLine数
                                setHeader();
                                intIndex = 0;
                            }

                            // The ten name parts are joined with full-width spaces, and null parts
                            // become empty, so a name's level shows as leading spaces: a row with
                            // only KamokuName2 set to "現金" becomes one full-width space, "現金",
                            // then eight more full-width spaces.
                            string kamoku =
                            (cRow.IsKamokuName1Null() ? string.Empty : cRow.KamokuName1) + "　" +
                            (cRow.IsKamokuName2Null() ? string.Empty : cRow.KamokuName2) + "　" +
                            (cRow.IsKamokuName3Null() ? string.Empty : cRow.KamokuName3) + "　" +
                            (cRow.IsKamokuName4Null() ? string.Empty : cRow.KamokuName4) + "　" +
                            (cRow.IsKamokuName5Null() ? string.Empty : cRow.KamokuName5) + "　" +
                            (cRow.IsKamokuName6Null() ? string.Empty : cRow.KamokuName6) + "　" +
                            (cRow.IsKamokuName7Null() ? string.Empty : cRow.KamokuName7) + "　" +
                            (cRow.IsKamokuName8Null() ? string.Empty : cRow.KamokuName8) + "　" +
                            (cRow.IsKamokuName9Null() ? string.Empty : cRow.KamokuName9) + "　" +
                            (cRow.IsKamokuName10Null() ? string.Empty : cRow.KamokuName10);

                            if (-1 < kamoku.IndexOf("\r\n"))
                            {
                                int strIndex = kamoku.IndexOf("\r\n");
                                // Everything before the first character left by TrimStart is
                                // whitespace, so the first index of that character equals the
                                // indentation width.
                                int strIndex2 = kamoku.IndexOf(kamoku.TrimStart().Substring(0, 1));
                                string strbefore = kamoku.Substring(0, strIndex);

                                string strafter = "".PadLeft(strIndex2, '　') + kamoku.Substring(strIndex + 2).TrimEnd();
                                kamoku = strbefore + "\r\n" + strafter;

                                isMultiLine = true;
                            }

                            //  科目表示
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + intIndex).Value = kamoku;

                            // Running subtotal of the amounts since the last reset; null means
                            // nothing to print, so a subtotal column after only empty amounts
                            // stays blank.
                            decimal? kei = null;


                            if (segType == SegType.JigyoKbn)
                            {
                                int midasiSegID = 0;
                                // The last two columns are excluded here and filled below from
                                // AmountInside and AmountTotal.
                                for (int i = 0; i < segItems.Count - 2; i++)
                                {
                                    int segID = 0;

                                    KeyValuePair<int, string> item = segItems[i];

                                    //固定の合計
                                    if (item.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                    {
                                        // A subtotal column prints and clears kei: with two
                                        // columns of one 会計区分 holding 100 and 50 just before it,
                                        // it shows 150.
                                        if (kei != null)
                                        {
                                            //  合計の数値量け印刷して消込
                                            XlsReportCtrl.Pos(pointKingakus[i].X, pointKingakus[i].Y + intIndex).Value = kei;
                                            kei = null;
                                        }
                                    }
                                    else
                                    {
                                        // Each regular column maps its key to a 会計区分ID; when that
                                        // ID differs from the previous column's, kei restarts, so
                                        // a subtotal sums only the adjacent columns of its own
                                        // 会計区分.
                                        segID = qMasSubSegDspDataTable.Where(x => x.ID == segItems[i].Key).First().会計区分ID;

                                        if (midasiSegID != segID)
                                        {
                                            //  破線対応
                                            kei = null;
                                        }

                                        // An empty amount leaves its cell blank and adds nothing,
                                        // while kei keeps the earlier values.
                                        if (cRow[$"Money{i + 1}"] != DBNull.Value)
                                        {
                                            if (kei == null)
                                            {
                                                kei = 0;
                                            }
                                            XlsReportCtrl.Pos(pointKingakus[i].X, pointKingakus[i].Y + intIndex).Value = cRow[$"Money{i + 1}"];
                                            kei += Nz.Replace(cRow[$"Money{i + 1}"], 0m).ToDecimal();
                                        }

                                        // Remembered so the next column can detect a change of
                                        // 会計区分.
                                        midasiSegID = segID;
                                    }
                                }
                            }
                            else if (segType == SegType.JigyoGroup)
                            {
                                // Same per-column pass keyed by GroupID, but kei is cleared only
                                // by a subtotal column or by a group whose 会計区分 has a single row
                                // in the join table, so amounts of several groups of one 会計区分
                                // accumulate until the next subtotal.
                                for (int i = 0; i < segItems.Count - 2; i++)
                                {
                                    KeyValuePair<int, string> item = segItems[i];

                                    //固定の合計
                                    if (item.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                    {
                                        if (kei != null)
                                        {
                                            //  合計の数値量け印刷して消込
                                            XlsReportCtrl.Pos(pointKingakus[i].X, pointKingakus[i].Y + intIndex).Value = kei;
                                            kei = null;
                                        }
                                    }
                                    else
                                    {
                                        if (cRow[$"Money{i + 1}"] != DBNull.Value)
                                        {
                                            if (kei == null)
                                            {
                                                kei = 0;
                                            }
                                            XlsReportCtrl.Pos(pointKingakus[i].X, pointKingakus[i].Y + intIndex).Value = cRow[$"Money{i + 1}"];
                                            kei += Nz.Replace(cRow[$"Money{i + 1}"], 0m).ToDecimal();
                                        }

                                        // Checked after the amount is added, so a single-group
                                        // 会計区分 still prints its amount but contributes nothing to
                                        // a later subtotal.
                                        int segID = Q会計区分join事業グループDataTable.Where(x => x.GroupID == segItems[i].Key).First().会計区分ID;

                                        if (Q会計区分join事業グループDataTable.Where(x => x.会計区分ID == segID).Count() == 1)
                                        {
                                            //  破線対応
                                            kei = null;
                                        }
                                    }
                                }
                            }

                            //  内部金額
                            if (!cRow.IsAmountInsideNull())
                            {
                                // The second-to-last and last columns take AmountInside and
                                // AmountTotal straight from the record.
                                XlsReportCtrl.Pos(pointKingakus[pointKingakus.Length - 2].X, pointKingakus[pointKingakus.Length - 2].Y + intIndex).Value = cRow.AmountInside;
                            }

                            //  合計
                            if (!cRow.IsAmountTotalNull())
                            {
                                XlsReportCtrl.Pos(pointKingakus[pointKingakus.Length - 1].X, pointKingakus[pointKingakus.Length - 1].Y + intIndex).Value = cRow.AmountTotal;
                            }

                            //  科目表示が改行していたら行高調整
                            if (isMultiLine)
                            {
                                // A two-line name gets a taller row and is counted as using one
                                // extra row, so capacity drops by one for the rest of this page;
                                // the page break resets it.
                                XlsReportCtrl.Pos(0, pointKamoku.Y + intIndex).RowHeight = 27;
                                rowsPerPage--;
                            }

                            //  開始日
                            if (!cRow.IsKakoSNull())
                            {
                                // The period start and end dates go into every column's KakoS and
                                // KakoE cells, not only the first.
                                for (int i = 0; i < segItems.Count; i++)
                                {
                                    XlsReportCtrl.Pos(pointKakoss[i].X, pointKakoss[i].Y + intIndex).Value = cRow.KakoS;
                                }
                            }

                            //  終了日
                            if (!cRow.IsKakoENull())
                            {
                                for (int i = 0; i < segItems.Count; i++)
                                {
                                    XlsReportCtrl.Pos(pointKakoes[i].X, pointKakoes[i].Y + intIndex).Value = cRow.KakoE;
                                }
                            }

                            //  罫線(T):表示さ行の上部に罫線を付ける
                            if (!cRow.Is罫線Null() && -1 < cRow.罫線.IndexOf("T"))
                            {
                                // The 罫線 value is searched for letter codes; "T" draws a thin top
                                // line from the first KakoS column to MaxCol, which leaves the
                                // name column without it.
                                XlsReportCtrl.Pos(pointKakoss[0].X, pointKamoku.Y + intIndex, pointMaxCol.X, pointKamoku.Y + intIndex).Attr.LineTop(VBReport.BorderStyle.Thin, VBReport.xlColor.Black);
                            }

                            //  罫線(B2)：表示した行の下部に二重線を付ける
                            if (!cRow.Is罫線Null() && -1 < cRow.罫線.IndexOf("B2"))
                            {
                                // "B2" is tested before "B" because any value containing "B2" also
                                // contains "B"; with the order swapped, a double underline would
                                // come out thin.
                                XlsReportCtrl.Pos(pointKakoss[0].X, pointKamoku.Y + intIndex, pointMaxCol.X, pointKamoku.Y + intIndex).Attr.LineBottom(VBReport.BorderStyle.Double, VBReport.xlColor.Black);
                            }
                            //  罫線(B)：表示した行の下部に罫線を付ける
                            else if (!cRow.Is罫線Null() && -1 < cRow.罫線.IndexOf("B"))
                            {
                                XlsReportCtrl.Pos(pointKakoss[0].X, pointKamoku.Y + intIndex, pointMaxCol.X, pointKamoku.Y + intIndex).Attr.LineBottom(VBReport.BorderStyle.Thin, VBReport.xlColor.Black);
                            }

                            // Vertical rules are drawn on every detail row after the horizontal
                            // ones.
                            lineMaker(pointKamoku.Y + intIndex);

                            //  改頁する場合は改頁グループ単位でページ送り。
                            if (!cRow.Is改頁Null() && cRow.改頁 && newLine)
                            {
                                if (!cRow.Is改頁Null() && cRow.改頁)
                                {
                                    // This bottom line goes on the name cell, which the 罫線 ranges
                                    // above never cover.
                                    XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + intIndex).Attr.LineBottom(VBReport.BorderStyle.Thin, VBReport.xlColor.Black);
                                }

                                // Adding the remaining capacity pushes intIndex past
                                // rowsPerPage, so the next record starts a new page. This only
                                // happens when newLine is set.
                                intIndex += rowsPerPage;
                            }
                            // Moves to the next detail row; a multi-line name still counts as one
                            // step here, because its extra height was already taken from
                            // rowsPerPage.
                            intIndex++;
                        }   //  データテーブルの行数分ループ

                        //  罫線
                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + intIndex, pointKakoss[0].X - 1, pointKamoku.Y + intIndex).Attr.LineTop(VBReport.BorderStyle.Thin, VBReport.xlColor.Black);

                        //  改ページ
                        XlsReportCtrl.Page.Next(false);

                        //  シート終了
                        XlsReportCtrl.Page.End();
                    }

                    //  レポート終了
                    XlsReportCtrl.Report.End();
                }

                catch (Exception ex)
                {
                    // Closing the page and report can itself fail after an exception; that failure
                    // only goes to the console, so the original message still reaches the user.
                    try
                    {
                        //  シート終了
                        XlsReportCtrl.Page.End();

                        //  レポート終了
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception exWrite)
                    {
                        Console.WriteLine(exWrite.Message);
                    }
                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // Runs on every path that enters the try block, including the missing-sheet
                    // return, so DataSource is not usable after Run.
                    DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// 作成日,ヘッダ情報の作成を行う
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void setHeader()
        {
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            XlsReportCtrl.Cell("**Title").Value = ReportTitle;
            XlsReportCtrl.Cell("**Kikan").Value = EndDate;
            XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";

            // JigyoKbn resolves keys through the sub-segment table by ID.
            if (segType == SegType.JigyoKbn)
            {
                // Seeded from the first column; each regular column found in the table then
                // overwrites it with its own 会計区分ID.
                int midasiSegID = qMasSubSegDspDataTable.Where(x => x.ID == segItems[0].Key).First().会計区分ID;
                int howmany = 0;

                // baseSegs is the 1-based header column number, increased after each item.
                int baseSegs = 1;
                Point pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs}", 0);

                //  ヘッダ作成
                foreach (var item in segItems)
                {
                    // Keys below the insider marker are regular and subtotal columns; all other
                    // keys take the else branch below.
                    if (item.Key < (int)Common.BreakdownBaseColIdType.insider)
                    {
                        // 一行目のデータ書き込み
                        XlsReportCtrl.Cell($"**SubSegS{baseSegs}").Value = item.Value;


                        int segID = 0;
                        // A subtotal closes the open group: pointSegStart still marks the group's
                        // first column, so the 会計区分 name is written there and the top cell is
                        // merged through this column; then pointSegStart moves to the next column.
                        if (item.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                        {
                            //一行め出力
                            string segName = string.Empty;

                            segName = m会計区分DataTable.Where(x => x.ID == midasiSegID).First().名称;

                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y).Value = segName;
                            Point pointSegEnd = XlsReportCtrl.GetVarNamePos($"**SegE{baseSegs}", 0);
                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSegEnd.X, pointSegEnd.Y).Attr.MergeCells = true;
                            pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs + 1}", 0);

                            Point pointSubSegStart = XlsReportCtrl.GetVarNamePos($"**SubSegS{baseSegs}", 0);
                            Point pointSubSegEnd = XlsReportCtrl.GetVarNamePos($"**SubSegE{baseSegs}", 0);
                            XlsReportCtrl.Pos(pointSubSegStart.X, pointSubSegStart.Y, pointSubSegEnd.X, pointSubSegEnd.Y).Attr.MergeCells = true;
                        }
                        else
                        {
                            // A key with no row in the table leaves segID at 0.
                            if (qMasSubSegDspDataTable.Where(x => x.ID == item.Key).Any())
                            {
                                segID = qMasSubSegDspDataTable.Where(x => x.ID == item.Key).First().会計区分ID;
                                midasiSegID = segID;
                            }

                            // howmanyFalg stays true only when no other segItems key maps to the
                            // same 会計区分ID, that is, when this column is the only one of its 会計区分.
                            bool howmanyFalg = true;

                            //  サブが数字
                            foreach (var item2 in segItems.Where(x => x.Key != item.Key))
                            {
                                //このセグメントはあとセグメント登場個数
                                if (qMasSubSegDspDataTable.Where(x => x.ID == item2.Key && !x.Is会計区分IDNull() && x.会計区分ID == segID).Any())
                                {
                                    howmanyFalg = false;
                                    break;
                                }
                            }

                            //セグメント登場
                            Point pointSubSegStart = XlsReportCtrl.GetVarNamePos($"**SubSegS{baseSegs}", 0);
                            Point pointSubSegEnd = XlsReportCtrl.GetVarNamePos($"**SubSegE{baseSegs}", 0);

                            // A column alone in its 会計区分 closes its group at once and sets
                            // midasiSegID to 0, so the trailing-column branch does not write the
                            // name again.
                            if (howmanyFalg)
                            {
                                // 何度目のセグメントか
                                string segName = m会計区分DataTable.Where(x => x.ID == segID).First().名称;

                                //  腹巻だった
                                XlsReportCtrl.Cell($"**SegS{baseSegs}").Value = segName;

                                // When the caption equals the 会計区分 name, the caption merge below
                                // starts at the top-row marker, giving one cell over both header
                                // rows instead of repeating the name.
                                if (item.Value == segName)
                                {
                                    //  腹巻表示アリ
                                    pointSubSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs}", 0);
                                }
                                else
                                {
                                    //  腹巻なし
                                    Point pointSegEnd2 = XlsReportCtrl.GetVarNamePos($"**SegE{baseSegs}", 0);
                                    XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSegEnd2.X, pointSegEnd2.Y).Attr.MergeCells = true;
                                }

                                //  次の印刷セグメント
                                pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs + 1}", 0);

                                midasiSegID = 0;
                            }

                            // Merged in every case; for a column inside a larger group only this
                            // caption cell is merged, and the top row waits for the group to
                            // close.
                            XlsReportCtrl.Pos(pointSubSegStart.X, pointSubSegStart.Y, pointSubSegEnd.X, pointSubSegEnd.Y).Attr.MergeCells = true;

                            if (!howmanyFalg)
                            {
                                howmany++;
                            }
                            else
                            {
                                howmany = 1;
                            }
                        }
                    }
                    else
                    {
                        // A group still open when the trailing columns start, because no subtotal
                        // followed it, is closed here: its name goes at pointSegStart and the top
                        // row is merged up to the previous column, staying on the top row's Y.
                        if (0 < midasiSegID)
                        {
                            //  固定の現場がはじめに登録されていた場合
                            string segName = string.Empty;

                            segName = m会計区分DataTable.Where(x => x.ID == midasiSegID).First().名称;

                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y).Value = segName;
                            Point pointSegEnd = XlsReportCtrl.GetVarNamePos($"**SegE{baseSegs - 1}", 0);
                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSegEnd.X, pointSegStart.Y).Attr.MergeCells = true;

                            midasiSegID = 0;
                        }

                        //  空白
                        XlsReportCtrl.Cell($"**SegS{baseSegs}").Value = item.Value;
                        // Trailing columns get one cell from the top-row marker down to the
                        // caption-row end marker, holding the item caption.
                        pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs}", 0);
                        Point pointSubSegEnd = XlsReportCtrl.GetVarNamePos($"**SubSegE{baseSegs}", 0);
                        XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSubSegEnd.X, pointSubSegEnd.Y).Attr.MergeCells = true;
                    }

                    baseSegs++;
                }
            }
            else if (segType == SegType.JigyoGroup)
            {
                // JigyoGroup repeats the same layout, resolving keys as GroupID in the join table
                // instead of as sub-segment IDs.
                int midasiSegID = Q会計区分join事業グループDataTable.Where(x => x.GroupID == segItems[0].Key).First().会計区分ID;
                int howmany = 0;

                int baseSegs = 1;
                Point pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs}", 0);


                foreach (var item in segItems)
                {
                    if (item.Key < (int)Common.BreakdownBaseColIdType.insider)
                    {
                        // 一行目のデータ書き込み
                        XlsReportCtrl.Cell($"**SubSegS{baseSegs}").Value = item.Value;


                        int segID = 0;
                        if (item.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                        {
                            //一行め出力
                            string segName = string.Empty;

                            segName = m会計区分DataTable.Where(x => x.ID == midasiSegID).First().名称;

                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y).Value = segName;
                            Point pointSegEnd = XlsReportCtrl.GetVarNamePos($"**SegE{baseSegs}", 0);
                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSegEnd.X, pointSegEnd.Y).Attr.MergeCells = true;
                            pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs + 1}", 0);

                            Point pointSubSegStart = XlsReportCtrl.GetVarNamePos($"**SubSegS{baseSegs}", 0);
                            Point pointSubSegEnd = XlsReportCtrl.GetVarNamePos($"**SubSegE{baseSegs}", 0);
                            XlsReportCtrl.Pos(pointSubSegStart.X, pointSubSegStart.Y, pointSubSegEnd.X, pointSubSegEnd.Y).Attr.MergeCells = true;
                        }
                        else
                        {
                            // The first join row with this GroupID gives the 会計区分ID, which then
                            // serves as the open group's ID.
                            if (Q会計区分join事業グループDataTable.Where(x => x.GroupID == item.Key).Any())
                            {
                                segID = Q会計区分join事業グループDataTable.Where(x => x.GroupID == item.Key).First().会計区分ID;
                                midasiSegID = segID;
                            }

                            bool howmanyFalg = true;

                            //  サブが数字
                            foreach (var item2 in segItems.Where(x => x.Key != item.Key))
                            {
                                //このセグメントはあとセグメント登場個数
                                if (Q会計区分join事業グループDataTable.Where(x => x.GroupID == item2.Key && x.会計区分ID == segID).Any())
                                {
                                    howmanyFalg = false;
                                    break;
                                }
                            }

                            //セグメント登場
                            Point pointSubSegStart = XlsReportCtrl.GetVarNamePos($"**SubSegS{baseSegs}", 0);
                            Point pointSubSegEnd = XlsReportCtrl.GetVarNamePos($"**SubSegE{baseSegs}", 0);

                            if (howmanyFalg)
                            {
                                // 何度目のセグメントか
                                string segName = m会計区分DataTable.Where(x => x.ID == segID).First().名称;

                                //  腹巻だった
                                XlsReportCtrl.Cell($"**SegS{baseSegs}").Value = segName;

                                if (item.Value == segName)
                                {
                                    //  腹巻表示アリ
                                    pointSubSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs}", 0);
                                }
                                else
                                {
                                    //  腹巻なし
                                    Point pointSegEnd2 = XlsReportCtrl.GetVarNamePos($"**SegE{baseSegs}", 0);
                                    XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSegEnd2.X, pointSegEnd2.Y).Attr.MergeCells = true;
                                }

                                //  次の印刷セグメント
                                pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs + 1}", 0);

                                midasiSegID = 0;
                            }

                            XlsReportCtrl.Pos(pointSubSegStart.X, pointSubSegStart.Y, pointSubSegEnd.X, pointSubSegEnd.Y).Attr.MergeCells = true;

                            if (!howmanyFalg)
                            {
                                howmany++;
                            }
                            else
                            {
                                howmany = 1;
                            }
                        }
                    }
                    else
                    {
                        // Closes an open group at the first trailing column, the same way as the
                        // JigyoKbn branch.
                        if (0 < midasiSegID)
                        {
                            //  固定の現場がはじめに登録されていた場合
                            string segName = string.Empty;

                            segName = m会計区分DataTable.Where(x => x.ID == midasiSegID).First().名称;

                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y).Value = segName;
                            Point pointSegEnd = XlsReportCtrl.GetVarNamePos($"**SegE{baseSegs - 1}", 0);
                            XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSegEnd.X, pointSegStart.Y).Attr.MergeCells = true;

                            midasiSegID = 0;
                        }

                        //  空白
                        XlsReportCtrl.Cell($"**SegS{baseSegs}").Value = item.Value;
                        pointSegStart = XlsReportCtrl.GetVarNamePos($"**SegS{baseSegs}", 0);
                        Point pointSubSegEnd = XlsReportCtrl.GetVarNamePos($"**SubSegE{baseSegs}", 0);
                        XlsReportCtrl.Pos(pointSegStart.X, pointSegStart.Y, pointSubSegEnd.X, pointSubSegEnd.Y).Attr.MergeCells = true;
                    }

                    // baseSegs advances for every item, including trailing ones, so header
                    // numbering stays aligned with segItems positions and with Run's Money and
                    // Kingaku numbering.
                    baseSegs++;
                }
            }
        }
    }
}
