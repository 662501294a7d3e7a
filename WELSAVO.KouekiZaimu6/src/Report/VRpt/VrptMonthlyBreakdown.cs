/*
 * Builds a month-by-segment breakdown sheet on an Excel template with the cell report control, and
 * separately loads budget breakdown rows and wraps them in a report object. DataSource, segItems,
 * groupId, IsSyounin, PaperType and newLine must be set before Run. Run loads segment names, picks
 * the template sheet by segment count and paper size, then writes one sheet row per DataSource row
 * and starts a new page when the row budget is used up. The generator's GetReport fills the detail
 * and note tables behind a wait dialog, filters and sorts the detail view, and returns null
 * whenever nothing is left to print.
 */
using JalvoRia.VBReport;
using WELSAVO;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Data.DsSeg;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.DB;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 月次内訳書
    /// </summary>
    public sealed class VrptMonthlyBreakdown : KaikeiReportBase
    {
        /// <summary>
        /// 項目名の後ろに改行を入れる
        /// </summary>
        public bool newLine { get; set; }

        /// <summary>
        /// 大中小細を省略して出力
        /// </summary>
        public bool isSummaryStyle { get; set; }

        /// <summary>
        /// グループID
        /// </summary>
        public int groupId { get; set; }

        /// <summary>
        /// 会計区分
        /// <para>Key : C_会計区分_セグメントコード、Value : 会計区分名</para>
        /// </summary>
        public List<KeyValuePair<int, string>> segItems = new List<KeyValuePair<int, string>>();

        /// <summary>
        /// 会計セグ名
        /// </summary>
        private QMasSubSegDspDataTable qMasSubSegDspDataTable = new QMasSubSegDspDataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VrptMonthlyBreakdown()
        {
        }

        /// <summary>
        /// レポートの作成
        /// </summary>
        public override void Run()
        {
            // A new control is created on every call, so each run starts with no pages; Excel mode
            // is set before the template is embedded.
            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = default(VarInsertMode);
            XlsReportCtrl.ExcelMode = true;

            // The template stream is disposed when Run returns, including on the early returns
            // below.
            using (var stream = GetDesignerStream())
            {
                // デザインを取得出来なかったらメッセージを表示して終了する
                if (stream == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                // Segment names are loaded first because setHeader, called for every page, looks
                // up groupId in this table.
                try
                {
                    using (var adapter = new QMasSubSegDspTableAdapter())
                    {
                        adapter.FillByActiveSeg(qMasSubSegDspDataTable);
                    }

                    // The report is opened and the template embedded before any page is started.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(stream);

                    using (var progressBar = new FormProgressBar())
                    {
                        progressBar.ProgressMax = DataSource.Count; //バーの最大値を決定
                        progressBar.ProgressMin = 0;             //〃　最小値　〃
                        progressBar.ProgressStep = 1;            //    進捗度
                        progressBar.Title = "レポート作成処理中"; //進捗ウインドウのタイトル(可変)
                        progressBar.CancelButtonVisible = false; // 途中終了させたくない(キャンセルはしない）ので、キャンセルボタンは無し
                        progressBar.StartPosition = FormStartPosition.CenterScreen;
                        progressBar.Show();                      //　こんにちは　プログレスバー君
                        int loop = 0;

                        // The sheet is chosen by the number of segment columns: 4 segItems on A3
                        // paper uses sheet "Kbn4A3", otherwise "Kbn4", so the template needs one
                        // sheet for each count and size.
                        var KbnName = $"Kbn{segItems.Count}"; // シート名
                        if (PaperType == (int)PrintPaperType.A3)
                        {
                            KbnName = $"Kbn{segItems.Count}A3"; // シート名
                        }
                        _ = XlsReportCtrl.Page.Start(KbnName, "1-99999");
                        // A missing sheet is reported and Run stops before any row is written.
                        if (XlsReportCtrl.ErrorNo == JalvoRia.VBReport.ErrorNo.NotExistSheet)
                        {
                            ShowErrorDialog($"シート「{KbnName}」は存在しません。");
                            return;
                        }
                        //決裁者が存在する場合
                        if (IsSyounin)
                        {
                            // Both branches copy the template page once; only the approver branch
                            // also fills the approval block through MakeSyounin.
                            _ = XlsReportCtrl.Page.Repeat(1);
                            MakeSyounin();
                        }
                        else
                        {
                            _ = XlsReportCtrl.Page.Repeat(1);
                        }

                        // Template marker cells give the layout: MinRow, MaxRow and MaxRow2 bound
                        // the body rows, MaxCol is the right edge, and Kamoku is the first detail
                        // cell of the subject column; every detail row is placed at these Y values
                        // plus the row counter loop.
                        Point pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        Point pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        Point pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                        Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        // Each array holds one position per segment, read from markers numbered 1
                        // to segItems.Count; the last Kingaku position receives the row total
                        // written later, so the template needs all three markers for every index.
                        Point[] pointKingaku = new Point[segItems.Count];
                        Point[] pointKakoS = new Point[segItems.Count];
                        Point[] pointKakoE = new Point[segItems.Count];
                        for (int i = 1; i <= pointKingaku.Count(); i++)
                        {
                            pointKingaku[i - 1] = XlsReportCtrl.GetVarNamePos($"**Kingaku{i}", 0);
                            pointKakoS[i - 1] = XlsReportCtrl.GetVarNamePos($"**KakoS{i}", 0);
                            pointKakoE[i - 1] = XlsReportCtrl.GetVarNamePos($"**KakoE{i}", 0);
                        }

                        //罫線処理
                        Action<int> SetLine = (int row) =>
                        //1行の罫線処理メソッド　**改行対応**
                        {
                            //行部分左右
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.Thin);
                            // A left border at every segment's KakoS column separates the segment
                            // blocks; SetLine runs once per written row, so the borders also cover
                            // rows that were made taller.
                            for (int i = 0; i < segItems.Count; i++)
                            {
                                XlsReportCtrl.Pos(pointKakoS[i].X, row).Attr.LineLeft(BorderStyle.Thin);
                            }
                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.Thin);

                        };

                        //印刷すべき行数を計算
                        int MaxRow = pointMaxRow.Y - pointMinRow.Y;

                        //掲示行分の制御
                        if (IsSyounin)
                        {
                            // With an approval block the body holds MaxRow.Y − MinRow.Y rows and
                            // the rows between the MaxRow and MaxRow2 markers are deleted, e.g.
                            // markers at 10, 40 and 45 leave 30 body rows and remove 5.
                            XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                        }//掲示のない場合に掲示行を削除
                        else
                        {
                            // Without an approval block the top template rows get zero height and
                            // the body extends down to MaxRow2, so the same markers give 35 rows.
                            XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
                            MaxRow = pointMaxRow2.Y - pointMinRow.Y;
                        }
                        // Header values are written again on every page because each page is a new
                        // copy of the template.
                        setHeader();

                        foreach (DataRowView rowView in DataSource)
                        {
                            progressBar.PerformStep();
                            // Lets the progress window repaint during this long loop on the UI
                            // thread.
                            Application.DoEvents();
                            // DataSource rows must be usp_SettlementBreakdownRow; any other row
                            // type gives null here, the next member access throws, and the outer
                            // catch shows the message.
                            var rowData = rowView.Row as usp_SettlementBreakdownRow;

                            bool branch = false;  //改行判定
                            // loop counts the body rows used on the current page; once it reaches
                            // the budget the page is closed before this row is written.
                            if (MaxRow <= loop)
                            {
                                //改ページ
                                XlsReportCtrl.Page.Next(true);
                                _ = XlsReportCtrl.Page.Repeat(1);
                                // Pages after the first always use the layout without the approval
                                // block, with the top rows hidden and the budget reset to MaxRow2
                                // − MinRow, even when the first page showed approvers.
                                XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
                                MaxRow = pointMaxRow2.Y - pointMinRow.Y;
                                setHeader();
                                loop = 0;
                            }

                            // Ten name levels are joined with full-width spaces and nulls become
                            // empty, so the depth of the first non-empty level sets its indent: if
                            // only KamokuName3 = "現金" is set, the text has two leading full-width
                            // spaces, and the trailing separators are trimmed when the cell is
                            // written.
                            var sakiKamoku =
                                (rowData.IsKamokuName1Null() ? string.Empty : rowData.KamokuName1) +　//先頭
                                "　" +
                                (rowData.IsKamokuName2Null() ? string.Empty : rowData.KamokuName2) +
                                "　" +
                                (rowData.IsKamokuName3Null() ? string.Empty : rowData.KamokuName3) +
                                "　" +
                                (rowData.IsKamokuName4Null() ? string.Empty : rowData.KamokuName4) +
                                "　" +
                                (rowData.IsKamokuName5Null() ? string.Empty : rowData.KamokuName5) +
                                "　" +
                                (rowData.IsKamokuName6Null() ? string.Empty : rowData.KamokuName6) +
                                "　" +
                                (rowData.IsKamokuName7Null() ? string.Empty : rowData.KamokuName7) +
                                "　" +
                                (rowData.IsKamokuName8Null() ? string.Empty : rowData.KamokuName8) +
                                "　" +
                                (rowData.IsKamokuName9Null() ? string.Empty : rowData.KamokuName9) +
                                "　" +
                                (rowData.IsKamokuName10Null() ? string.Empty : rowData.KamokuName10);      //最後
                                                                                                           //改行文字がある場合
                            if(0 <= sakiKamoku.IndexOf("\r\n"))
                            {
                                //改行文字の位置
                                int lindex = sakiKamoku.IndexOf("\r\n");
                                //文字の先頭位置
                                int i1 = sakiKamoku.IndexOf(sakiKamoku.TrimStart().Substring(0, 1));
                                var upperString = sakiKamoku.Substring(0, lindex);
                                //文字位置の調整スペースを取得
                                var lowerString = "".PadLeft(i1, '　') + sakiKamoku.Substring(lindex + 2).TrimEnd();
                                //空白を挿入
                                sakiKamoku = upperString + "\r\n" + lowerString;
                                // branch marks the row as two-line, so its height and the page
                                // budget are adjusted after the values are written.
                                branch = true;
                            }
                            // Trailing separators left by empty deeper levels are removed before
                            // writing.
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + loop).Value = sakiKamoku.TrimEnd();

                            // suuForTotal stays null until a segment has a value, so a row whose
                            // money columns are all empty leaves the total cell blank rather than
                            // showing 0.
                            decimal? suuForTotal = null;
                            // Only the first segItems.Count − 1 columns are read, as Money1
                            // onward; the last segment column holds their sum. With 4 segments,
                            // Money1 = 100, Money2 null and Money3 = 50 write 100 and 50 and put
                            // 150 in the fourth column.
                            for (int i = 0; i < segItems.Count - 1; i++)
                            {
                                if (rowData[$"Money{i + 1}"] != System.DBNull.Value)
                                {
                                    if (suuForTotal == null)
                                    {
                                        suuForTotal = 0;
                                    }
                                    XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + loop).Value = rowData[$"Money{i + 1}"];
                                    suuForTotal += Nz.Replace(rowData[$"Money{i + 1}"], 0M).ToDecimal();
                                }

                            }
                            if (suuForTotal != null)
                            {
                                XlsReportCtrl.Pos(pointKingaku[pointKingaku.Length - 1].X, pointKingaku[pointKingaku.Length - 1].Y + loop).Value = suuForTotal;
                            }

                            if (branch == true)
                            {
                                //行の固定解除
                                XlsReportCtrl.Pos(0, pointKamoku.Y + loop).RowHeight = 54/2;
                                // The wrapped row gets a fixed height of 27, and this page's row
                                // budget drops by one so the extra height does not push rows past
                                // the page; the next page break restores the budget.
                                MaxRow--;
                            }

                            // The same KakoS value is written into every segment's KakoS column,
                            // and KakoE likewise into each KakoE column; a null leaves those cells
                            // blank.
                            if (rowData.IsKakoSNull() == false)
                            {
                                for (int j = 0; j < segItems.Count; j++)
                                {
                                    XlsReportCtrl.Pos(pointKakoS[j].X, pointKakoS[j].Y + loop).Value = rowData.KakoS;
                                }
                            }
                            if (rowData.IsKakoENull() == false)
                            {
                                for (int j = 0; j < segItems.Count; j++)
                                {
                                    XlsReportCtrl.Pos(pointKakoE[j].X, pointKakoE[j].Y + loop).Value = rowData.KakoE;
                                }
                            }
                            if (rowData.Is罫線Null() == false)
                            {
                                // The 罫線 code is searched by substring, so "T" can combine with a
                                // bottom code: "TB" draws lines above and below the area from the
                                // first KakoS column to MaxCol.
                                if (rowData.罫線.IndexOf("T") > -1)
                                {
                                    //上に線を引く　用途　合計部
                                    XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + loop, pointMaxCol.X, pointKamoku.Y + loop).Attr.LineTop(BorderStyle.Thin);
                                }
                                // "B2" is tested before "B" because any code containing "B2" also
                                // contains "B"; the else keeps the double line from being replaced
                                // by a thin one.
                                if (rowData.罫線.IndexOf("B2") > -1)
                                {
                                    //二重下線を引く　用途　未配賦月報＞合計部
                                    XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + loop, pointMaxCol.X, pointKamoku.Y + loop).Attr.LineBottom(BorderStyle.Double);
                                }
                                else if (rowData.罫線.IndexOf("B") > -1)
                                {
                                    //下に線を引く　用途　合計部
                                    XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + loop, pointMaxCol.X, pointKamoku.Y + loop).Attr.LineBottom(BorderStyle.Thin);
                                }
                            }
                            // Outer vertical borders are drawn after the value and any horizontal
                            // lines for this row.
                            SetLine(pointKamoku.Y + loop);

                            //改頁および留意点あり
                            if (rowData.Is改頁Null() == false && rowData.改頁 && newLine)
                            {
                                if (rowData.Is改頁Null() == false && rowData.改頁)
                                {
                                    XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + loop).Attr.LineBottom(BorderStyle.Thin);
                                }
                                // Adding the row budget to loop makes the next row open a new
                                // page; the page-break flag takes effect only when newLine is set.
                                loop += MaxRow;
                            }

                            // loop then points at the next free body row of the current page.
                            loop++;
                        }

                        // After the last row, a top border closes the subject column only, from
                        // the Kamoku column up to the column before the first KakoS column, on the
                        // row below the last one written.
                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + loop, pointKakoS[0].X - 1, pointKamoku.Y + loop).Attr.LineTop(BorderStyle.Thin);

                        // Next(false) closes the final page; Page.End and then Report.End follow
                        // in that order.
                        XlsReportCtrl.Page.Next(false);  //改ページ（最終改ページタグは無視するようにしました）
                        XlsReportCtrl.Page.End();
                    }
                    XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // On failure both report levels are closed on a best-effort basis; an error
                    // while closing is only written to the console, and the original exception
                    // message is the one shown.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    {
                        Console.WriteLine(ex2.Message);
                    }

                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // DataSource is disposed after success, after failure and after the
                    // missing-sheet return, because all three pass through this finally.
                    DataSource.Dispose();
                }

            }
        }
        /// <summary>
        /// Fills the header cells of the current page. It needs qMasSubSegDspDataTable loaded and a
        /// row whose GroupID equals groupId, because First throws InvalidOperationException
        /// otherwise and Run's catch then shows that error. Segment titles go into **Title1,
        /// **Title2 and onward in segItems order, matching the money columns.
        /// </summary>
        private void setHeader()
        {
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            XlsReportCtrl.Cell("**Title").Value = ReportTitle;
            XlsReportCtrl.Cell("**Kikan").Value = EndDate;
            XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";
            XlsReportCtrl.Cell("**KbnNameTop").Value = qMasSubSegDspDataTable.Where(x=> x.GroupID == groupId).First().会計区分名;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = qMasSubSegDspDataTable.Where(x => x.GroupID == groupId).First().グループ名;
            var idx = 1;

            foreach (var kv in segItems)
            {
                XlsReportCtrl.Cell($"**Title{idx}").Value = kv.Value;

                idx++;
            }

        }
    }

    /// <summary>
    /// 任意の月次内訳書
    /// </summary>
    sealed internal class GenerateSettlementBreakdownBudget2 : GenerateSettlementBreakdownBudget
    {
        /// <summary>
        /// 任意の月次内訳書用本体
        /// </summary>
        /// <param name="rpttype"></param>
        /// <param name="segtype"></param>
        /// <param name="printKessai"></param>
        /// <param name="printKamoku"></param>
        /// <param name="title"></param>
        /// <param name="printDate"></param>
        /// <param name="kamokuSize"></param>
        /// <param name="moneyPrint"></param>
        /// <param name="newLine"></param>
        /// <param name="kakoL"></param>
        /// <param name="kakoM"></param>
        /// <param name="paperSize"></param>
        /// <param name="sort"></param>
        /// <param name="budgetId"></param>
        /// <param name="isSummaryStyle"></param>
        /// <param name="thousandYen"></param>
        /// <param name="isInnerStyle"></param>
        public GenerateSettlementBreakdownBudget2(PrintBudgetBreakdownReport rpttype,
                                                 SegType segtype,
                                                 bool printKessai,
                                                 int printKamoku,
                                                 string title,
                                                 string printDate,
                                                 int kamokuSize,
                                                 bool moneyPrint,
                                                 bool newLine,
                                                 int kakoL,
                                                 int kakoM,
                                                 int paperSize,
                                                 string sort,
                                                 int budgetId,
                                                 bool isSummaryStyle,
                                                 bool thousandYen,
                                                 bool isInnerStyle
)
            : base(rpttype, segtype, printKessai, printKamoku, title, printDate, kamokuSize, moneyPrint, newLine, kakoL, kakoM, paperSize, sort, budgetId, isSummaryStyle, thousandYen, isInnerStyle)
        {
            // This generator's template is always read from the sheet named "Sheet1".
            Designer.SheetName = "Sheet1";
        }

        /// <summary>
        /// レポートの作成
        /// </summary>
        /// <returns></returns>
        public override IReport GetReport()
        {
            // Only the segment keys are passed to the stored procedures; the key-name pairs are
            // kept for the report's column titles.
            List<int> lsSeg = new List<int>();
            var segitem = new List<KeyValuePair<int, string>>();

            segitem = GetItem();
            foreach (var item in segitem)
            {
                lsSeg.Add(item.Key);
            }

            //明細行の取得
            usp_BudgetBreakdownDataTable dt = new usp_BudgetBreakdownDataTable();
            using (var ta = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_BudgetBreakdownTableAdapter())
            {
                // The fill runs as a delegate handed to FormWaiting; any error is shown here and
                // the delegate returns 0.
                Func<int> func = () =>
                {
                    try
                    {//セグメント,金額単位,科目,印刷単位,製表単位,並び順指定値（連携）,予算書（連携）,ソート,攪けんに表示する列数,比較に表示する列数,連携
                        // Cash-flow reports (PrintBudgetBreakdownReport.CF) pass 7 and 8 for the
                        // two column-count arguments, and every other report type passes 5 and 6.
                        return ta.Fill(dt, (byte)this._segType, this._kamokuSize, this._printKamoku, this._moneyPrint, (int)this._printBudgetBreakdownReport,
                                     FncZ.GetDataTable_intValueListFormat(lsSeg), this._budgetId, this._printBudgetBreakdownReport == PrintBudgetBreakdownReport.CF ? 7 : 5, this._printBudgetBreakdownReport == PrintBudgetBreakdownReport.CF ? 8 : 6, false);
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // SqlException number -2 is the SqlClient timeout, which gets its own
                        // retry-later message.
                        if (ex.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }
                    return default;
                };

                // ShowDialog returns only when the waiting form closes, so the row count below is
                // read after that.
                using (var form = new FormWaiting())
                {
                    form.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    form.Func = func;
                    _ = form.ShowDialog();
                }
            }

            // No detail rows, including after a failed fetch, means no report, and the caller gets
            // null.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }

            //備考行の取得
            var BaseDetailDataTable = new usp_BudgetBreakdownBaseDataDetailDataTable();
            // The note rows use the same arguments plus a final true flag; no handler or waiting
            // form wraps this call, so an exception here goes to the caller.
            using (var ta2 = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_BudgetBreakdownBaseDataDetailTableAdapter())
            {//セグメント,金額単位,科目,印刷単位,製表単位,並び順指定値（連携）,予算書ID（連携）,ソート,攪けんに表示する列数,比較に表示する列数,連携
                _ = ta2.Fill(BaseDetailDataTable, (byte)this._segType, this._kamokuSize, this._printKamoku, this._moneyPrint,
                             (int)this._printBudgetBreakdownReport, FncZ.GetDataTable_intValueListFormat(lsSeg), this._budgetId, this._printBudgetBreakdownReport == PrintBudgetBreakdownReport.CF ? 7 : 5, this._printBudgetBreakdownReport == PrintBudgetBreakdownReport.CF ? 8 : 6, false, true);
            }

            // AddNo receives a row filter selecting level Large rows, and SetDspMoneyStyle uses
            // the kakoL and kakoM settings; both run before the view is built, so filtering and
            // sorting see the adjusted rows.
            AddNo(dt, $"大中小細 = {(int)Common.LMSN.Large}");
            SetDspMoneyStyle(dt, _kakoL, _kakoM);

            var view = new DataView(dt);
            // The report gets the filtered view, not dt, and an empty view also gives null.
            var filterdView = FilterView(view);  // OWCと同様のフィルター処理
            if (filterdView.Count > 0)
            {
                // The caller's _sort expression is applied only after filtering.
                filterdView.Sort = this._sort;

                // The report is configured entirely through initializers; it receives the note
                // table and the segment list along with the same Designer whose sheet name the
                // constructor set.
                var report = new VrptSettlementBreakdownBudget2()
                {
                    Designer = this.Designer,
                    DataSource = filterdView,
                    budgetBreakdownBaseDataDetailDataTable = BaseDetailDataTable,
                    segType = this._segType,
                    segItems = segitem,
                    IsSyounin = this._printKessai,
                    ReportTitle = this._title,
                    newLine = this._newLine,
                    PaperType = this._paperSize,
                    EndDate = this._printDateE,
                    isSummaryStyle = this._isSummaryStyle,
                    thousandYen = this._thousandYen,
                    Title = this.Title,
                    DocumentName = this.Title,
                };

                return report;
            }

            // Reached when filtering removed every row.
            return null;
        }
    }
}
