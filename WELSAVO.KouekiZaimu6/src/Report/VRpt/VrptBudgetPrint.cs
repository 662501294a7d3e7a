/*
 * Fills a budget statement from a designer template through a cell-report control. It embeds the
 * designer stream and starts a page on the designer's sheet. It writes the budget column labels,
 * then finds the template's placeholder cells to learn where detail rows start and how many fit on
 * a page. Each DataSource record becomes one detail row with its account name, up to three
 * amounts, optional remarks, period values and borders. page_cnt and possible_cnt decide when a
 * page is full; at that point the unused rows are hidden, a new page starts and setHeader fills
 * the header again. After the data, the footnote text goes either under the last row or onto a new
 * page, and the page and report are ended; any exception is reported in a dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 予算書レポート印刷
    /// </summary>

    public sealed class VrptBudgetPrint : KaikeiReportBase
    {
        //  印刷する区分名称(上部)
        public string printSegNameTop { get; set; }

        /// <summary>
        ///  印刷する区分名称(下部)
        /// </summary>
        public string printSegNameBottom { get; set; }

        /// <summary>
        /// 改ページした後に改行するか
        /// </summary>
        public bool newLine { get; set; }

        /// <summary>
        /// 備考を印刷をするかしないか
        /// </summary>
        public bool printRemark { get; set; }

        /// <summary>
        /// 注記
        /// </summary>
        public string cyuuki { get; set; }
        /// <summary>
        /// 予算名１
        /// </summary>
        public string budgetName1 { get; set; }

        /// <summary>
        /// 予算名２
        /// </summary>
        public string budgetName2 { get; set; }

        /// <summary>
        /// 千円単位で印刷するか
        /// </summary>
        public bool thousandYen { get; set; }


        /// <summary>
        /// ヘッダー部分に印刷する予算の名称
        /// </summary>
        public string printHeaderBudgetName { get; set; }

        /// <summary>
        /// 余白の左
        /// </summary>
        public float marginLeft { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VrptBudgetPrint()
        { }

        /// <summary>
        /// 作成実行
        /// </summary>
        public override void Run()
        {
            // Builds the budget statement as one sheet of rows; page_cnt is the row offset from
            // the first detail row on the current page.
            XlsReportCtrl = new CellReport();
            ((CellReport)XlsReportCtrl).VarInsertMode = VarInsertMode.Horizontal; //下に挿入の場合
            ((CellReport)XlsReportCtrl).ExcelMode = true;

            // A null stream returns before the try block, so neither End call nor the
            // DataSource.Dispose in finally runs on that path.
            using (var stream = GetDesignerStream())
            {
                //デザイナファイルがない場合は Nothing
                if (stream == null)
                {
                    // The report has not been started yet, so showing the dialog and returning
                    // leaves nothing open.
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    // Start must come before Embed; the embedded stream supplies the sheets that
                    // Page.Start copies from.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(stream);

                    //プログレスバーの表示
                    using (FormProgressBar prg = new FormProgressBar())
                    {
                        // The maximum equals the record count because the loop calls PerformStep
                        // once per record.
                        prg.ProgressMax = DataSource.Count; //最大値設定
                        prg.ProgressMin = 0;
                        prg.ProgressStep = 1;
                        prg.Title = "レポート作成処理中"; //タイトルバーにバー名を表示
                        prg.CancelButtonVisible = false;
                        prg.StartPosition = FormStartPosition.CenterScreen;
                        // Show is not modal, so the loop below keeps running while the form is up;
                        // Application.DoEvents in the loop lets it repaint.
                        prg.Show();


                        //シート設定
                        int page_cnt = 0;
                        // Starts the page from the designer's sheet; every cell write, Repeat call
                        // and placeholder lookup below acts on this page.
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // Only the left margin is configurable; the int cast drops any fraction of
                        // marginLeft.
                        XlsReportCtrl.Page.Attr.Margin((int)marginLeft, 5, 15, 10, 13, 3);

                        //予算名設定
                        XlsReportCtrl.Cell("Y13").Value = budgetName1;
                        // The budget-name and change columns sit further right on the BudgetPL
                        // sheet, so it writes a second set of cells.
                        XlsReportCtrl.Cell("AI13").Value = budgetName2;
                        // The third heading is fixed text, unlike the first two, which come from
                        // budgetName1 and budgetName2.
                        XlsReportCtrl.Cell("AS13").Value = "増減額";
                        // Only a sheet named exactly "BudgetPL" gets the second set of label
                        // cells; other sheets keep just Y13, AI13 and AS13.
                        if (Designer.SheetName == "BudgetPL")
                        {
                            XlsReportCtrl.Cell("Z13").Value = budgetName1;
                            XlsReportCtrl.Cell("AK13").Value = budgetName2;
                            XlsReportCtrl.Cell("AV13").Value = "増減額";
                        }

                        //承認欄リピート設定
                        if (IsSyounin)
                        {
                            // In this branch Repeat runs before MakeSyounin, so the approval block
                            // is written after the repeat setting.
                            XlsReportCtrl.Page.Repeat(1);
                            // MakeSyounin is inherited; it runs only when IsSyounin is true.
                            MakeSyounin();
                        }
                        else
                        {
                            // Both branches call Repeat(1), so the first page repeats from the
                            // same row whether or not the approval block is shown.
                            XlsReportCtrl.Page.Repeat(1);
                        }

                        //変数箇所の位置情報取得
                        Point pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        // GetVarNamePos returns the template position of a "**" placeholder, with
                        // X as the column and Y as the row. MaxRow marks the last detail row when
                        // the approval block is shown.
                        Point pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        // MaxRow2 marks the lower limit used when the title rows are hidden, and
                        // the last row that the footnote branch clears.
                        Point pointMaxRowCol = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        // MinCol is located here, but only MaxCol is read below, as the right edge
                        // for borders.
                        Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                        // Kamoku.Y is the first detail row; every row write below adds page_cnt to
                        // it.
                        Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        // Each amount column keeps its own Y, but rows are still offset by the
                        // same page_cnt.
                        Point pointKingaku1 = XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                        // The KakoS and KakoE columns each receive the same period value three
                        // times, once per amount group.
                        Point pointKakoS1 = XlsReportCtrl.GetVarNamePos("**KakoS1", 0);
                        Point pointKakoE1 = XlsReportCtrl.GetVarNamePos("**KakoE1", 0);
                        Point pointKingaku2 = XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                        Point pointKakoS2 = XlsReportCtrl.GetVarNamePos("**KakoS2", 0);
                        Point pointKakoE2 = XlsReportCtrl.GetVarNamePos("**KakoE2", 0);
                        Point pointKingaku3 = XlsReportCtrl.GetVarNamePos("**Kingaku3", 0);
                        Point pointKakoS3 = XlsReportCtrl.GetVarNamePos("**KakoS3", 0);
                        Point pointKakoE3 = XlsReportCtrl.GetVarNamePos("**KakoE3", 0);
                        // The remark column is written only when printRemark is set.
                        Point pointBikou = XlsReportCtrl.GetVarNamePos("**Bikou", 0);

                        //罫線の囲みの設定
                        Action<int> addKeisen = (int row) =>
                        {
                            // Draws the vertical borders of one row: left lines at the account
                            // column and at the three KakoS columns, right lines at KakoE3 and
                            // MaxCol.
                            var color = xlColor.Black;
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.Thin, color);
                            XlsReportCtrl.Pos(pointKakoS1.X, row).Attr.LineLeft(BorderStyle.Thin, color);
                            XlsReportCtrl.Pos(pointKakoS2.X, row).Attr.LineLeft(BorderStyle.Thin, color);
                            XlsReportCtrl.Pos(pointKakoS3.X, row).Attr.LineLeft(BorderStyle.Thin, color);
                            XlsReportCtrl.Pos(pointKakoE3.X, row).Attr.LineRight(BorderStyle.Thin, color);
                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.Thin, color);
                        };

                        //データ最大行数
                        int possible_cnt = pointMaxRow.Y - pointMinRow.Y;

                        //不要なテンプレートの印刷をしない為
                        if (IsSyounin)
                        {
                            // With the approval block, the spare rows between MaxRow and MaxRow2
                            // are hidden.
                            XlsReportCtrl.Pos(0, pointMaxRow.Y + 1, 0, pointMaxRowCol.Y).RowHeight = 0; //Max2 行の高さ(行を非表示に)
                        }
                        else
                        {
                            // Without the approval block, the title rows 0 to 5 are hidden and
                            // capacity extends down to MaxRow2.
                            XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;  //シートタイトルの行の高さ(行を非表示に)

                            // For example, if MinRow is at row 20 and MaxRow2 at row 60, forty
                            // detail rows fit on the page.
                            possible_cnt = pointMaxRowCol.Y - pointMinRow.Y;//↑行削除すると、ここが狂うので、もっかいセット

                        }

                        // Keeps the page's full capacity, because possible_cnt shrinks by one for
                        // each two-line row.
                        int possible_cnt_at_start = possible_cnt;
                        // setHeader fills the header placeholders on the current page; it runs
                        // again after each page break, before page_cnt resets.
                        setHeader();

                        // Each record's Row is cast to usp_BudgetPrintRow; a record of another
                        // type throws, and the catch below reports the error.
                        foreach (DataRowView dr in DataSource)
                        {
                            // One step per record keeps the bar in line with ProgressMax.
                            prg.PerformStep();
                            Application.DoEvents();
                            usp_BudgetPrintRow row = (usp_BudgetPrintRow)dr.Row;
                            // enterflag turns true when the account name or the remark needs a
                            // second line; it is checked after both are written.
                            bool enterflag = false;

                            //改頁チェック

                            if (possible_cnt <= page_cnt)
                            {

                                // The footnote row is hidden on every page except the one where
                                // the footnote is finally written.
                                XlsReportCtrl.Cell("**cyuuki").RowHeight = 0;

                                //能書きの最大行数を表示しない為の設定
                                if (possible_cnt < possible_cnt_at_start)
                                {
                                    // Rows freed by two-line entries are hidden so the page does
                                    // not show blank template rows. The loop runs up to and
                                    // including possible_cnt_at_start.
                                    for (int i1 = possible_cnt; i1 <= possible_cnt_at_start; i1++)
                                    {
                                        // For example, with capacity 40 and two two-line rows on
                                        // the page, possible_cnt is 38 and offsets 38 to 40 from
                                        // the first detail row are hidden.
                                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + i1).RowHeight = 0;
                                    }
                                }

                                // Page.Next(true) starts a new page; Repeat(1) then applies the
                                // same header repeat as on the first page.
                                XlsReportCtrl.Page.Next(true);
                                XlsReportCtrl.Page.Repeat(1);


                                // Every page after the first uses the layout without the title
                                // block, whatever IsSyounin is.
                                XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0; //シートタイトルの行の高さ(行を非表示に)
                                // Capacity is measured to MaxRow2 again, because the title rows
                                // were just hidden on this page.
                                possible_cnt = pointMaxRowCol.Y - pointMinRow.Y; //↑行削除すると、ここが狂うので、もっかいセット
                                // Both counters restart at full capacity, so shrinking from
                                // two-line rows counts only within this page.
                                possible_cnt_at_start = possible_cnt;
                                setHeader();

                                // Resets the offset so the record that triggered the break is
                                // written on the first detail row of the new page.
                                page_cnt = 0;
                            }

                            //科目名
                            string kamokuName = (row.Is科目名1Null() ? string.Empty : row.科目名1) + "　" +
                                (row.Is科目名2Null() ? string.Empty : row.科目名2) + "　" +
                                (row.Is科目名3Null() ? string.Empty : row.科目名3) + "　" +
                                (row.Is科目名4Null() ? string.Empty : row.科目名4) + "　" +
                                (row.Is科目名5Null() ? string.Empty : row.科目名5) + "　" +
                                (row.Is科目名6Null() ? string.Empty : row.科目名6) + "　" +
                                (row.Is科目名7Null() ? string.Empty : row.科目名7) + "　" +
                                (row.Is科目名8Null() ? string.Empty : row.科目名8) + "　" +
                                (row.Is科目名9Null() ? string.Empty : row.科目名9) + "　" +
                                (row.Is科目名10Null() ? string.Empty : row.科目名10);
                            // A non-null 科目名 replaces the joined 科目名1 to 科目名10 text; otherwise the
                            // joined text is used, with full-width spaces between the parts even
                            // when a part is empty.
                            if (!row.Is科目名Null())
                            {
                                //科目名2行に渡る場合
                                //科目名2行実装するにあたって、 科目名を2つ結合してコンマで区切られて取得するようになったので 大中小科目を取得して、右詰した様な仕様に。
                                if (row.科目名.IndexOf("\r\n") > -1)
                                {
                                    // Only the first CRLF splits the name; Substring(index + 2)
                                    // skips both characters of the pair.
                                    var index = row.科目名.IndexOf("\r\n");
                                    // Each line of a two-line name is indented with (level + 1)
                                    // full-width spaces, e.g. 大中小細 = 2 gives three spaces.
                                    string firstPadding = "".PadLeft(row.大中小細 + 1, '　') + row.科目名.Substring(0, index);
                                    string TwoThPadding = "".PadLeft(row.大中小細 + 1, '　') + row.科目名.Substring(index + 2);

                                    // Both lines are joined with CRLF again, so the cell shows two
                                    // indented lines.
                                    kamokuName = firstPadding + "\r\n" + TwoThPadding;
                                    // The flag makes the row taller and reduces the page capacity
                                    // below.
                                    enterflag = true;
                                }
                                else
                                {
                                    // For example, 大中小細 = 0 gives one full-width space before the
                                    // name.
                                    kamokuName = "".PadLeft(row.大中小細 + 1, '　') + row.科目名;
                                }
                            }

                            // Row position is the first detail row plus page_cnt on the current
                            // page.
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + page_cnt).Value = kamokuName;

                            //金額
                            if (thousandYen)
                            {

                                //千円単位で印刷
                                if (!row.IsMoney1Null())
                                {
                                    // Amounts are cut below 1000 yen before dividing, so 12,345
                                    // prints as 12.
                                    XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + page_cnt).Value = (FncZ.RowndDownLessThan1000yen(row.Money1) / 1000);
                                }
                                // The same thousand-yen rounding as Money1 applies to the second
                                // amount.
                                if (!row.IsMoney2Null())
                                {
                                    // A null Money2 leaves the cell as the template has it, with
                                    // no zero written.
                                    XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + page_cnt).Value = (FncZ.RowndDownLessThan1000yen(row.Money2) / 1000);
                                }
                                if (!row.IsMoney3Null())
                                {
                                    // The third amount is rounded and divided the same way as the
                                    // first two.
                                    XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + page_cnt).Value = (FncZ.RowndDownLessThan1000yen(row.Money3) / 1000);
                                }
                            }
                            else
                            {
                                // Without thousandYen, amounts are written unchanged, matching the
                                // yen unit label set in setHeader.
                                if (!row.IsMoney1Null())
                                {
                                    // Null checks guard each amount; a null value writes nothing.
                                    XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + page_cnt).Value = row.Money1;
                                }
                                if (!row.IsMoney2Null())
                                {
                                    // Same write as Money1, into the second amount column.
                                    XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + page_cnt).Value = row.Money2;
                                }
                                if (!row.IsMoney3Null())
                                {
                                    // Same write as Money1, into the third amount column.
                                    XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + page_cnt).Value = row.Money3;
                                }

                            }
                            //備考
                            if (printRemark)
                            {
                                // The remark starts empty, so a record with no remarks clears
                                // nothing and writes an empty string.
                                string strRemark = string.Empty;

                                // A remark is used only when it is both non-null and non-empty.
                                if (!row.Is備考1Null() && !string.IsNullOrEmpty(row.備考1))
                                {
                                    strRemark += row.備考1;
                                }
                                // If 備考1 is empty and 備考2 is not, the text begins with the CRLF.
                                if (!row.Is備考2Null() && !string.IsNullOrEmpty(row.備考2))
                                {
                                    strRemark = strRemark + "\r\n" + row.備考2;
                                    // Only the second remark line sets the flag; a single-line
                                    // remark keeps the normal row height.
                                    enterflag = true;
                                }
                                // The remark is written even when empty, on the same row offset as
                                // the account name.
                                XlsReportCtrl.Pos(pointBikou.X, pointBikou.Y + page_cnt).Value = strRemark;
                            }

                            // The row is made taller once, whether the name, the remark or both
                            // need two lines.
                            if (enterflag)
                            {
                                // A two-line name or remark gets a taller row, which uses one row
                                // of capacity, so the page holds one fewer entry.
                                XlsReportCtrl.Pos(0, pointKamoku.Y + page_cnt).RowHeight = 27;  //セルB4行の高さ(2行)を27pxに設定
                                // The page-full check at the top of the loop compares against this
                                // reduced value. For example, capacity 40 with three two-line rows
                                // gives a break after 37 entries.
                                possible_cnt--;
                            }
                            //過去月情報
                            if (!row.IsKakoSNull())
                            {
                                // KakoS goes to all three period-start columns of the row.
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKakoS1.Y + page_cnt).Value = row.KakoS;
                                XlsReportCtrl.Pos(pointKakoS2.X, pointKakoS2.Y + page_cnt).Value = row.KakoS;
                                XlsReportCtrl.Pos(pointKakoS3.X, pointKakoS3.Y + page_cnt).Value = row.KakoS;
                            }
                            if (!row.IsKakoENull())
                            {
                                // KakoE goes to all three period-end columns of the row.
                                XlsReportCtrl.Pos(pointKakoE1.X, pointKakoE1.Y + page_cnt).Value = row.KakoE;
                                XlsReportCtrl.Pos(pointKakoE2.X, pointKakoE2.Y + page_cnt).Value = row.KakoE;
                                XlsReportCtrl.Pos(pointKakoE3.X, pointKakoE3.Y + page_cnt).Value = row.KakoE;
                            }

                            //罫線
                            if (!row.Is罫線Null() && row.罫線.IndexOf("T") > -1)
                            {
                                // A "T" anywhere in 罫線 draws a thin top line from the KakoS1
                                // column to MaxCol; the account column is not included.
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + page_cnt, pointMaxCol.X, pointKamoku.Y + page_cnt).Attr.LineTop(BorderStyle.Thin, xlColor.Black);
                            }
                            // "B2" is checked first because a search for "B" would also match
                            // "B2"; the double line takes precedence over the thin one.
                            if (!row.Is罫線Null() && row.罫線.IndexOf("B2") > -1)
                            {
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + page_cnt, pointMaxCol.X, pointKamoku.Y + page_cnt).Attr.LineBottom(BorderStyle.Double, xlColor.Black);
                            }
                            else if (!row.Is罫線Null() && row.罫線.IndexOf("B") > -1)
                            {
                                // A thin bottom line is used for a "B" without "2", over the same
                                // KakoS1-to-MaxCol span.
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + page_cnt, pointMaxCol.X, pointKamoku.Y + page_cnt).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);
                            }
                            // The vertical column borders are drawn on every row.
                            addKeisen(pointKamoku.Y + page_cnt);

                            //改頁
                            if (!row.Is改頁Null() && row.改頁 == true && newLine)
                            {
                                if (!row.Is改頁Null() && row.改頁 == true)
                                {
                                    // Before a forced break, the account cell gets a bottom line,
                                    // closing the column on that page.
                                    XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + page_cnt).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);
                                }
                                // A forced break jumps page_cnt past capacity, so the next row
                                // triggers the page-break branch. It applies only when newLine is
                                // on.
                                page_cnt = page_cnt + possible_cnt;
                            }
                            // Advances one row per record; after a forced break this carries
                            // page_cnt past possible_cnt.
                            page_cnt++;
                        }

                        //最終行の罫線
                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + page_cnt, pointKakoS1.X - 1, pointKamoku.Y + page_cnt).Attr.LineTop(BorderStyle.Thin, xlColor.Black);

                        //能書き
                        if (!string.IsNullOrEmpty(cyuuki))
                        {
                            // 改行の数をカウント(行数 = \nの数 + 1)
                            int mc = Regex.Matches(cyuuki.Trim(), "\n").Count;

                            // 行数を計算
                            int cyuukiCnt = mc + 1;
                            //もし、1行ずらしても、能書きが収まらない場合は自動的に改ページ
                            if (possible_cnt <= page_cnt - 1 + cyuukiCnt)
                            {
                                //改ページ
                                XlsReportCtrl.Page.Next(true);
                                //ヘッダー部分のリピート設定
                                XlsReportCtrl.Page.Repeat(pointMaxRowCol.Y + 2);

                                // The footnote is written on the new page reached by
                                // Page.Next(true) above.
                                XlsReportCtrl.Cell("**cyuuki").Value = cyuuki;
                                // Row height scales with the line count, e.g. three lines give
                                // 13.5 × 3 = 40.5.
                                XlsReportCtrl.Cell("**cyuuki").RowHeight = 13.5 * cyuukiCnt;
                            }
                            else
                            {
                                // In this branch the footnote stays on the current page below the
                                // data.
                                XlsReportCtrl.Cell("**cyuuki").Value = cyuuki;
                                // For example, a single-line footnote gets a height of 13.5.
                                XlsReportCtrl.Cell("**cyuuki").RowHeight = 13.5 * cyuukiCnt;
                                // When the footnote fits on the last page, the unused detail rows
                                // below the data are hidden.
                                XlsReportCtrl.Pos(0, pointKingaku1.Y + page_cnt + 1, 0, pointMaxRowCol.Y).RowHeight = 0;//未入力の分の行は非表示
                            }
                        }

                        // Page.Next(false) ends the last page without adding a blank one.
                        XlsReportCtrl.Page.Next(false);
                        // Page.End follows Page.Next(false), closing the page sequence before the
                        // report ends.
                        XlsReportCtrl.Page.End();
                    }

                    // Report.End runs after the progress form is disposed, and only when no
                    // exception occurred.
                    XlsReportCtrl.Report.End();
                }
                catch (Exception e)
                {
                    //途中でエラーが発生した場合
                    try
                    {
                        // On failure, close the page and report before showing the error; a second
                        // failure is only logged.
                        XlsReportCtrl.Page.End();
                        // Cleanup uses the same order as the success path: Page.End first, then
                        // Report.End.
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception e2)
                    {
                        // A cleanup failure goes only to the console, so the dialog below shows
                        // the first exception.
                        Console.WriteLine(e2.Message);
                    }
                    // Only the message of the first exception is shown to the user.
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(e.Message);
                }
                finally
                {
                    // Disposal runs after both success and failure, but not on the early return
                    // for a missing designer stream.
                    DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// ヘッダー部分設定
        /// </summary>
        private void setHeader()
        {
            //法人名
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            //タイトル名
            XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;

            //会計区分
            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            //事業区分
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;

            //予算名
            XlsReportCtrl.Cell("**YosanName").Value = printHeaderBudgetName;

            //単位
            if (thousandYen)
            {
                // The unit label must match the rounding applied to the amounts in Run.
                XlsReportCtrl.Cell("**Unit").Value = "（単位：千円）";
            }
            else
            {
                // Any value other than thousandYen gives the yen label, matching the raw amounts
                // written in Run.
                XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";
            }
            //期間
            XlsReportCtrl.Cell("**Kikan").Value = EndDate;
        }

    }
}
