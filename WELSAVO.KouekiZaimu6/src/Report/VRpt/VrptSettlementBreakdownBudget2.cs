/*
 * Builds the second budget breakdown sheet. After filling the segment, 会計区分 and group lookup
 * tables, it embeds the template and writes one sheet row per DataSource row: the multi-level item
 * title, one amount per segment column, subtotals in columns keyed 980, the inside amount and row
 * total in the last two amount columns, the past start and end values, and borders taken from the
 * 罫線 flags. Segment amounts come from budgetBreakdownBaseDataDetailDataTable matched by item and
 * segment, so that property has to be set before Run. thousandYen picks scaled or full figures,
 * and segType picks how subtotal runs are grouped. Explicit page breaks are made only where a row
 * has 改頁 set and newLine is on. Once building starts, the report is ended and DataSource disposed
 * whether it succeeds or fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 予算内訳明細表2
    /// </summary>
    public sealed class VrptSettlementBreakdownBudget2 : VrptSettlementBreakdownBudget
    {
        /// <summary>
        /// 予算内訳 基礎データ取得リスト
        /// </summary>
        public WELSAVO.KouekiZaimu6.Data.DsPrint.usp_BudgetBreakdownBaseDataDetailDataTable budgetBreakdownBaseDataDetailDataTable { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VrptSettlementBreakdownBudget2()
        {
            // 処理なし
        }

        /// <summary>
        /// 情報帳票実行
        /// </summary>
        public override void Run()
        {
            // レポートコントロール初期化
            this.XlsReportCtrl = new JalvoRia.VBReport.CellReport();
            // Both settings are applied to the new control before Report.Start and before the
            // template is embedded.
            this.XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.UpDown;
            this.XlsReportCtrl.ExcelMode = true;

            // デザインファイル取得
            using (var fileStream = this.GetDesignerStream())
            {
                // デザイナファイルなしチェック
                if (fileStream == null)
                {
                    // デザインファイルが見つからない場合
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    // The return happens inside the using block, so the stream is still disposed.
                    // No report is started in this case.
                    return;
                }

                // One try covers the lookup loads as well as page building. A database error or a
                // failed First lookup in the row loop therefore ends up in the catch below, which
                // closes the page and report and shows the message.
                try
                {
                    // 会計区分のデータをアクティブなもののみ取得
                    using (var adpSeg = new QMasSubSegDspTableAdapter())
                    {
                        // These lookup tables must be filled before the row loop, which searches
                        // them for every amount column.
                        adpSeg.FillByActiveSeg(this.qMasSubSegDspDataTable);
                    }

                    // 会計区分のデータをアクティブなもののみ取得
                    using (var adpKaikei = new M会計区分TableAdapter())
                    {
                        // Only active 会計区分 rows are requested, in the same way as the segment
                        // table above. Both loads finish before Report.Start.
                        adpKaikei.FillByActiveSeg(this.m会計区分DataTable);
                    }

                    // 会計区分と事業グループの紐づいたデータを取得
                    using (var adpGrp = new Q会計区分join事業グループTableAdapter())
                    {
                        // Group links are loaded for the configured year only, so group lookups
                        // fail for groups absent from that year.
                        adpGrp.Fill(this.Q会計区分join事業グループDataTable, Configuration.Year);
                    }

                    // 帳票の作成開始
                    this.XlsReportCtrl.Report.Start();
                    // デザイナファイルを埋め込む
                    this.XlsReportCtrl.Report.Embed(fileStream);

                    // Disposing the dialog at the end of this block closes it when the rows are
                    // done, and also when an exception leaves the block.
                    using (var dlg = new FormProgressBar())
                    {
                        // ページデータを作成
                        // プログレスバー
                        dlg.ProgressMax = this.DataSource.Count;
                        // The bar counts from 0 in steps of 1 up to the row count, matching the
                        // one PerformStep per data row in the loop.
                        dlg.ProgressMin = 0;
                        dlg.ProgressStep = 1;
                        dlg.Title = "レポート作成処理中";
                        dlg.CancelButtonVisible = false;
                        dlg.StartPosition = FormStartPosition.CenterScreen;
                        // Show is modeless, so Run continues into the row loop while the dialog
                        // stays open. ShowDialog would block here until the dialog closed.
                        dlg.Show();

                        // This is the row offset from the template's first detail row. It grows by
                        // one per data row and by a full page on breaks.
                        int currentLine = 0; // 現在行数計算

                        // ページ開始
                        this.XlsReportCtrl.Page.Start("Sheet1", "1");
                        // ページ繰り返し開始
                        this.XlsReportCtrl.Page.Repeat(1);
                        // MakeSyounin runs only when IsSyounin is set. It runs once, after the
                        // page repeat starts and before any variable position is read.
                        if (this.IsSyounin)
                            MakeSyounin();

                        // ---変数位置を取得---

                        var MinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);    //明細先頭行
                        // MinRow and MaxRow give the detail capacity of a page, and MaxCol is the
                        // right end of the row borders. Every position is taken from occurrence 0
                        // of its variable.
                        var MaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);    //明細終端行
                        var MaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);  //枠終端
                        var MinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);    //左端
                        var MaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);    //右端

                        // 科目位置
                        var pointKamoku = this.XlsReportCtrl.GetVarNamePos("**Kamoku", 0);

                        // 金額位置
                        var pointKingakuList = new Point[this.segItems.Count];
                        // 過去開始位置
                        var pointKakoS = new Point[this.segItems.Count];
                        // 過去終了位置
                        var pointKakoE = new Point[this.segItems.Count];

                        // Template variables are numbered from 1 (**Kingaku1, **KakoS1, ...),
                        // while the arrays are 0-based. There is one set per segItems entry, and
                        // the last two entries are the inside-amount and total columns.
                        for (int i = 1; i <= pointKingakuList.Count(); i++)
                        {
                            // 金額位置
                            pointKingakuList[i - 1] = this.XlsReportCtrl.GetVarNamePos($"**Kingaku{i}", 0);
                            // 過去開始
                            pointKakoS[i - 1] = this.XlsReportCtrl.GetVarNamePos($"**KakoS{i}", 0);
                            // 過去終了
                            pointKakoE[i - 1] = this.XlsReportCtrl.GetVarNamePos($"**KakoE{i}", 0);
                        }

                        // 枠線作成用アクション
                        Action<int> BoaderWakuLRAction = row =>
                        {
                            // The action draws only vertical lines on one sheet row: a left line
                            // at the title column, a left line at each past-start column, which
                            // separates the segment blocks, and the closing right line.
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(JalvoRia.VBReport.BorderStyle.LineStyle1, JalvoRia.VBReport.xlColor.clrBlack);
                            // i is declared outside the loop so that its final value,
                            // segItems.Count, is still available for the right border after the
                            // loop.
                            int i = 0;
                            for (i = 0; i < this.segItems.Count; i++)
                            {
                                XlsReportCtrl.Pos(pointKakoS[i].X, row).Attr.LineLeft(JalvoRia.VBReport.BorderStyle.LineStyle1, JalvoRia.VBReport.xlColor.clrBlack);
                            }
                            // After the loop i equals segItems.Count, so i - 1 is the last
                            // past-end column and the right border closes the outer frame.
                            // segItems must not be empty here.
                            XlsReportCtrl.Pos(pointKakoE[i - 1].X, row).Attr.LineRight(JalvoRia.VBReport.BorderStyle.LineStyle1, JalvoRia.VBReport.xlColor.clrBlack);
                        };

                        // ページ最大行数
                        var pageMaxRow = MaxRow.Y - MinRow.Y;

                        // The header is written once for the whole sheet, after the positions are
                        // read and before the first detail row. Page breaks in the loop do not
                        // rewrite it.
                        this.setHeader();

                        // データ行の表示
                        foreach (DataRowView drv in this.DataSource)
                        {
                            // The loop runs on the UI thread, so DoEvents lets the progress dialog
                            // repaint between rows.
                            dlg.PerformStep();
                            // DoEvents also handles other pending window messages, so other open
                            // forms stay responsive while the sheet is built.
                            Application.DoEvents();
                            // DataSource rows are expected to be usp_BudgetBreakdownRow. With any
                            // other row type the as cast gives null, the first property access
                            // throws, and the catch below reports it.
                            var row = drv.Row as WELSAVO.KouekiZaimu6.Data.DsPrint.usp_BudgetBreakdownRow;

                            #region 科目
                            // 科目名が2行の場合
                            bool isMultiLine = false;
                            // The ten levels are joined with full-width spaces and a null level
                            // adds nothing. The depth of a title therefore shows as leading
                            // spaces, and empty levels leave trailing spaces.
                            var kamokuName =
                                (row.IsKamokuName1Null() ? string.Empty : row.KamokuName1) + "　" +
                                (row.IsKamokuName2Null() ? string.Empty : row.KamokuName2) + "　" +
                                (row.IsKamokuName3Null() ? string.Empty : row.KamokuName3) + "　" +
                                (row.IsKamokuName4Null() ? string.Empty : row.KamokuName4) + "　" +
                                (row.IsKamokuName5Null() ? string.Empty : row.KamokuName5) + "　" +
                                (row.IsKamokuName6Null() ? string.Empty : row.KamokuName6) + "　" +
                                (row.IsKamokuName7Null() ? string.Empty : row.KamokuName7) + "　" +
                                (row.IsKamokuName8Null() ? string.Empty : row.KamokuName8) + "　" +
                                (row.IsKamokuName9Null() ? string.Empty : row.KamokuName9) + "　" +
                                (row.IsKamokuName10Null() ? string.Empty : row.KamokuName10);

                            // 改行を含む場合は2行目の字下げを1行目に揃える
                            if (-1 < kamokuName.IndexOf("\r\n"))
                            {
                                // The second line is indented by as many full-width spaces as come
                                // before the first visible character, and empty trailing levels
                                // are trimmed from it. Example: with only KamokuName2 set to A, a
                                // line break and B, the joined text is one space, A, the break, B
                                // and eight trailing spaces. indent is 1, so the result is a space
                                // and A, then a space and B. Only the first line break is
                                // adjusted.
                                int crlfIndex = kamokuName.IndexOf("\r\n");
                                int indent = kamokuName.IndexOf(kamokuName.TrimStart().Substring(0, 1));
                                string firstLine = kamokuName.Substring(0, crlfIndex);
                                string secondLine = "".PadLeft(indent, '　') + kamokuName.Substring(crlfIndex + 2).TrimEnd();
                                kamokuName = firstLine + "\r\n" + secondLine;
                                isMultiLine = true;
                            }

                            // Every cell of this data row uses the same currentLine offset from
                            // the row of its template variable. The amount cells below are written
                            // only when AmountTotal is not null; rows without a total still get
                            // the title, past values and borders.
                            this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + currentLine).Value = kamokuName;
                            #endregion

                            #region 金額
                            // 合計金額判定
                            if (!row.IsAmountTotalNull())
                            {
                                // 小計加算用
                                decimal? totalTemp = null;

                                // 千円表示設定判定
                                if (this.thousandYen)
                                {
                                    // 単位作成が事業区分の場合
                                    if (this.segType == WELSAVO.KouekiZaimu6.Common.SegType.JigyoKbn)
                                    {
                                        // 最初の会計区分ID
                                        int startKaikeiKbnID = 0;

                                        // Count - 2 leaves out the last two columns, which are
                                        // filled from AmountInside and AmountTotal below.
                                        for (int i = 0; i < this.segItems.Count - 2; i++)
                                        {
                                            // A 980 column continues before startKaikeiKbnID is
                                            // updated. The 会計区分 recorded before the subtotal is
                                            // therefore still used for the comparison in the next
                                            // column.
                                            int idx = 0;
                                            // 金額位置
                                            var pointKingaku = pointKingakuList[i];

                                            // 小計列(980)の場合は小計を出力
                                            var segID = this.segItems[i];
                                            // A key of 980 marks a subtotal column. It receives
                                            // the running sum and then resets it, and it stays
                                            // blank when nothing was added since the last reset.
                                            if (segID.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                            {
                                                // The subtotal is written and cleared in one step,
                                                // so each 980 column shows only what was added after
                                                // the previous 980 column or 会計区分 change.
                                                if (totalTemp.HasValue)
                                                {
                                                    // In thousands mode the subtotal is summed from
                                                    // already scaled values and written as is, without
                                                    // scaling it again.
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = totalTemp.Value;
                                                    totalTemp = null;
                                                }
                                                // continue skips the 会計区分 lookup, so subtotal keys
                                                // never need a row in the segment table.
                                                continue;
                                            }
                                            // First throws when the segment key is not among the
                                            // active segments loaded above.
                                            var kaikeiKbnItem =
                                                this.qMasSubSegDspDataTable.Where(x => x.ID == this.segItems[i].Key).First();

                                            // 会計区分IDを取得
                                            idx = kaikeiKbnItem.会計区分ID;

                                            // Moving into a different 会計区分 discards the running
                                            // sum, so a 980 column totals only the consecutive
                                            // columns of the 会計区分 just before it. The starting
                                            // value 0 means the first column always starts a new
                                            // sum.
                                            if (startKaikeiKbnID != idx)
                                            {
                                                totalTemp = null;
                                            }

                                            // 品目番号がnullではない場合
                                            if (!row.IsItemIDNull())
                                            {
                                                // ki stays 0 when no detail row with an amount
                                                // matches. That 0 is still written and added, so a
                                                // run of columns with only missing details still
                                                // makes totalTemp non-null and the next 980 column
                                                // prints 0.
                                                decimal ki = default;

                                                // The amount is read only when a detail row with a
                                                // non-null amount exists for this item and segment.
                                                // Otherwise the cell gets 0.
                                                if (budgetBreakdownBaseDataDetailDataTable.Where(
                                                        x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key && !x.IsAmountNull()).Any())
                                                {
                                                    // Only the first matching detail row is read;
                                                    // amounts in further rows for the same item and
                                                    // segment are not added.
                                                    ki = budgetBreakdownBaseDataDetailDataTable.Where(
                                                        x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key).First().Amount;
                                                }

                                                // 千円未満切り捨て
                                                ki = FncZ.RowndDownLessThan1000yen(ki) / 1000;

                                                this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = ki;
                                                //加算
                                                if (!totalTemp.HasValue)
                                                    totalTemp = 0;
                                                // The sum is built from the scaled values already
                                                // written, so a 980 column equals the sum of the
                                                // printed cells in its run. totalTemp starts at 0
                                                // only here, so in this mode a row without ItemID
                                                // leaves the next 980 column blank.
                                                totalTemp += ki;
                                            }
                                            else
                                            {
                                                // 品目番号がnullの場合
                                                if (row.金額Null == 0)
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = 0;
                                            }

                                            // 今回会計区分IDを記録
                                            startKaikeiKbnID = idx;
                                        }
                                    }
                                    // 単位作成が事業グループの場合
                                    else if (this.segType == WELSAVO.KouekiZaimu6.Common.SegType.JigyoGroup)
                                    {
                                        // In group mode the sum is not tied to 会計区分 changes. It
                                        // runs across columns until a 980 column writes it, or
                                        // until a column whose 会計区分 has only one group clears it.
                                        // Example: keys G1 and G2 of one 会計区分, then 980, then G3,
                                        // the only group of another 会計区分, then 980. The first 980
                                        // shows G1 plus G2, and the second stays blank.
                                        for (int i = 0; i < this.segItems.Count - 2; i++)
                                        {
                                            // 金額位置
                                            var pointKingaku = pointKingakuList[i];

                                            // 小計列(980)の場合は小計を出力
                                            var segID = this.segItems[i];
                                            // Unlike the 会計区分 mode, this loop sets totalTemp to 0
                                            // just after this check for every non-980 column. A
                                            // following 980 column therefore prints 0 even on a
                                            // row without ItemID, unless a single-group 会計区分
                                            // clears the sum.
                                            if (segID.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                            {
                                                if (totalTemp.HasValue)
                                                {
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = totalTemp.Value;
                                                    totalTemp = null;
                                                }
                                                // As in the 会計区分 mode, continue means a 980 key is
                                                // never looked up in the group table.
                                                continue;
                                            }

                                            // 加算処理用nullable変数
                                            if (!totalTemp.HasValue)
                                                totalTemp = 0;

                                            // 品目番号がnullではない場合
                                            if (!row.IsItemIDNull())
                                            {
                                                decimal kingaku = default;

                                                // This is the same lookup as in the 会計区分 mode. A
                                                // missing detail row or a null amount leaves kingaku
                                                // at 0, which is still written and added.
                                                if (this.budgetBreakdownBaseDataDetailDataTable.Where(
                                                    x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key && !x.IsAmountNull()).Any())
                                                {
                                                    // Only the first matching detail row is read, as in
                                                    // the 会計区分 mode.
                                                    kingaku = this.budgetBreakdownBaseDataDetailDataTable.Where(
                                                        x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key).First().Amount;
                                                }

                                                // 千円未満切り捨て
                                                kingaku = FncZ.RowndDownLessThan1000yen(kingaku) / 1000;

                                                this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = kingaku;
                                                //加算
                                                totalTemp += kingaku;
                                            }
                                            else
                                            {
                                                // 品目番号がnullの場合
                                                if (row.金額Null == 0)
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = 0;
                                            }

                                            // 会計区分IDを事業グループに置き換え
                                            var kaikeiKbn = Q会計区分join事業グループDataTable.Where(
                                                x => x.GroupID == this.segItems[i].Key).First();

                                            // 事業区分に対して事業グループが一つだけの場合、合計を表記しない
                                            if (Q会計区分join事業グループDataTable.Where(x => x.会計区分ID == kaikeiKbn.会計区分ID).Count() == 1)
                                            {
                                                // When the 会計区分 of this group has only one group,
                                                // the sum is cleared so the following 980 column
                                                // stays blank instead of repeating the single value.
                                                totalTemp = null;
                                            }
                                        }
                                    }

                                    // 内訳金額入力
                                    if (!row.IsAmountInsideNull())
                                    {
                                        // The second-to-last amount column holds the inside amount
                                        // and the last holds the row total, both truncated to
                                        // thousands like the segment cells.
                                        this.XlsReportCtrl.Pos(pointKingakuList[pointKingakuList.Length - 2].X,
                                                pointKingakuList[pointKingakuList.Length - 2].Y + currentLine).Value =
                                                FncZ.RowndDownLessThan1000yen(row.AmountInside) / 1000;

                                    }

                                    // 合計
                                    this.XlsReportCtrl.Pos(pointKingakuList[pointKingakuList.Length - 1].X,
                                                pointKingakuList[pointKingakuList.Length - 1].Y + currentLine).Value =
                                                FncZ.RowndDownLessThan1000yen(row.AmountTotal) / 1000;
                                }
                                // フルケタ表示の場合
                                else
                                {
                                    // 単位作成が事業区分の場合
                                    if (this.segType == WELSAVO.KouekiZaimu6.Common.SegType.JigyoKbn)
                                    {
                                        // 最初の会計区分ID
                                        int startKaikeiKbnID = 0;

                                        // Full-digit 会計区分 mode works like the thousands branch
                                        // above but writes and adds the detail amounts unchanged.
                                        // Example: two segments of one 会計区分 with 1,200 and 350,
                                        // then a 980 column, then a segment of another 会計区分 with
                                        // 500 and a 980 column. The subtotals are 1,550 and 500.
                                        for (int i = 0; i < this.segItems.Count - 2; i++)
                                        {
                                            int idx = 0;
                                            // 金額位置
                                            var pointKingaku = pointKingakuList[i];

                                            // 小計列(980)の場合は小計を出力
                                            var segID = this.segItems[i];
                                            if (segID.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                            {
                                                if (totalTemp.HasValue)
                                                {
                                                    // totalTemp is written as a nullable here. HasValue
                                                    // was checked just above, so the cell receives its
                                                    // value.
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = totalTemp;
                                                    totalTemp = null;
                                                }
                                                continue;
                                            }
                                            var kaikeiKbnItem =
                                                this.qMasSubSegDspDataTable.Where(x => x.ID == this.segItems[i].Key).First();

                                            // 会計区分IDを取得
                                            idx = kaikeiKbnItem.会計区分ID;

                                            if (startKaikeiKbnID != idx)
                                            {
                                                totalTemp = null;
                                            }

                                            // 品目番号がnullではない場合
                                            if (!row.IsItemIDNull())
                                            {
                                                decimal kingaku = default;

                                                if (budgetBreakdownBaseDataDetailDataTable.Where(
                                                        x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key && !x.IsAmountNull()).Any())
                                                {
                                                    kingaku = budgetBreakdownBaseDataDetailDataTable.Where(
                                                        x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key).First().Amount;
                                                }

                                                this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = kingaku;
                                                //加算
                                                if (!totalTemp.HasValue)
                                                    totalTemp = 0;
                                                // As in the thousands branch, a row without ItemID
                                                // never starts the sum, so the next 980 column stays
                                                // blank.
                                                totalTemp += kingaku;
                                            }
                                            else
                                            {
                                                // 品目番号がnullの場合
                                                if (row.金額Null == 0)
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = 0;
                                            }

                                            // 今回会計区分IDを記録
                                            startKaikeiKbnID = idx;
                                        }
                                    }
                                    // 単位作成が事業グループの場合
                                    else if (this.segType == WELSAVO.KouekiZaimu6.Common.SegType.JigyoGroup)
                                    {
                                        // Full-digit group mode repeats the group rules above,
                                        // including the reset to 0 and the single-group clearing,
                                        // without scaling the amounts.
                                        for (int i = 0; i < this.segItems.Count - 2; i++)
                                        {
                                            // 金額位置
                                            var pointKingaku = pointKingakuList[i];

                                            // 小計列(980)の場合は小計を出力
                                            var segID = this.segItems[i];
                                            if (segID.Key == (int)Common.BreakdownBaseColIdType.subTotal)
                                            {
                                                if (totalTemp.HasValue)
                                                {
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = totalTemp;
                                                    totalTemp = null;
                                                }
                                                continue;
                                            }

                                            // 加算処理用nullable変数
                                            if (!totalTemp.HasValue)
                                                totalTemp = 0;

                                            // 品目番号がnullではない場合
                                            if (!row.IsItemIDNull())
                                            {
                                                decimal kingaku = default;

                                                if (this.budgetBreakdownBaseDataDetailDataTable.Where(
                                                    x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key && !x.IsAmountNull()).Any())
                                                {
                                                    kingaku = this.budgetBreakdownBaseDataDetailDataTable.Where(
                                                        x => x.ItemID == row.ItemID && x.SegID == this.segItems[i].Key).First().Amount;
                                                }

                                                // Full amounts are written unchanged, with no
                                                // division by 1000.
                                                this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = kingaku;
                                                //加算
                                                totalTemp += kingaku;
                                            }
                                            else
                                            {
                                                // 品目番号がnullの場合
                                                if (row.金額Null == 0)
                                                    this.XlsReportCtrl.Pos(pointKingaku.X, pointKingaku.Y + currentLine).Value = 0;
                                            }

                                            // 会計区分IDを事業グループに置き換え
                                            var kaikeiKbn = Q会計区分join事業グループDataTable.Where(
                                                x => x.GroupID == this.segItems[i].Key).First();

                                            // 事業区分に対して事業グループが一つだけの場合、合計を表記しない
                                            if (Q会計区分join事業グループDataTable.Where(x => x.会計区分ID == kaikeiKbn.会計区分ID).Count() == 1)
                                            {
                                                totalTemp = null;
                                            }
                                        }
                                    }

                                    // 内訳金額入力
                                    if (!row.IsAmountInsideNull())
                                    {
                                        // In full-digit mode the inside amount and total are
                                        // written unrounded.
                                        this.XlsReportCtrl.Pos(pointKingakuList[pointKingakuList.Length - 2].X,
                                                pointKingakuList[pointKingakuList.Length - 2].Y + currentLine).Value = row.AmountInside;

                                    }

                                    // 合計
                                    this.XlsReportCtrl.Pos(pointKingakuList[pointKingakuList.Length - 1].X,
                                                pointKingakuList[pointKingakuList.Length - 1].Y + currentLine).Value = row.AmountTotal;
                                }
                            }
                            #endregion

                            // 科目名が2行の場合は行の高さを広げる
                            if (isMultiLine)
                            {
                                // The row is set to 27 points so both lines of the title are
                                // visible.
                                this.XlsReportCtrl.Pos(0, pointKamoku.Y + currentLine).RowHeight = 27d;
                                // A two-line row uses the height of two, so the detail capacity
                                // shrinks by one for the current page.
                                pageMaxRow--;
                            }

                            #region 過去開始終了
                            // 過去開始
                            if (!row.IsKakoSNull())
                            {
                                // This loop and the past-end loop cover every segItems entry, the
                                // last two columns included, while the amount loops stop at Count
                                // - 2.
                                for (int cnt = 0; cnt < this.segItems.Count; cnt++)
                                {
                                    // The same past-start value is repeated under every segment.
                                    this.XlsReportCtrl.Pos(pointKakoS[cnt].X, pointKakoS[cnt].Y + currentLine).Value = row.KakoS;
                                }
                            }

                            // 過去終了
                            if (!row.IsKakoENull())
                            {
                                for (int col = 0; col < this.segItems.Count; col++)
                                {
                                    this.XlsReportCtrl.Pos(pointKakoE[col].X, pointKakoE[col].Y + currentLine).Value = row.KakoE;
                                }
                            }

                            // 上罫線
                            if (drv["罫線"] is string line && -1 < line.IndexOf("T"))
                            {
                                // Row borders span from the first past-start column to MaxCol. The
                                // title columns only get left and right lines from the action
                                // below.
                                this.XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + currentLine, MaxCol.X, pointKamoku.Y + currentLine).Attr.LineTop(JalvoRia.VBReport.BorderStyle.LineStyle1, JalvoRia.VBReport.xlColor.clrBlack);
                            }

                            // "B2" is tested before "B" because any flag containing "B2" also
                            // contains "B". The B2 style wins over the plain bottom line.
                            if (drv["罫線"] is string line2 && -1 < line2.IndexOf("B2"))
                            {
                                // A B2 flag draws its bottom line in LineStyle6 rather than
                                // LineStyle1, over the same range as the top line.
                                this.XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + currentLine, MaxCol.X, pointKamoku.Y + currentLine).Attr.LineBottom(JalvoRia.VBReport.BorderStyle.LineStyle6, JalvoRia.VBReport.xlColor.clrBlack);
                            }
                            else if (drv["罫線"] is string line1 && -1 < line1.IndexOf("B"))
                            {
                                // A plain B flag gets a LineStyle1 bottom line, the same style as
                                // the top line.
                                this.XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + currentLine, MaxCol.X, pointKamoku.Y + currentLine).Attr.LineBottom(JalvoRia.VBReport.BorderStyle.LineStyle1, JalvoRia.VBReport.xlColor.clrBlack);
                            }

                            // Left and right frame lines are drawn on every row, including rows
                            // that have no amounts.
                            BoaderWakuLRAction(pointKamoku.Y + currentLine);

                            // 改ページ用
                            if (drv["改頁"] is bool lineBreak && lineBreak && this.newLine)
                            {
                                // On a flagged break the offset jumps a full detail area, and with
                                // the increment below the next row lands pageMaxRow + 1 lines
                                // further down. This only happens when newLine is set.
                                currentLine += pageMaxRow;
                                // 次ページの明細行数を元に戻す
                                pageMaxRow = MaxRow.Y - MinRow.Y;
                            }
                            #endregion
                            // currentLine advances one line per data row. Example: with MinRow on
                            // row 10 and MaxRow on row 40, pageMaxRow is 30. A flagged break on
                            // the row at offset 5 adds 30 and then 1, so the next row goes to
                            // offset 36, or to 35 if an earlier two-line row on that page had
                            // lowered pageMaxRow to 29. After the last row, currentLine points to
                            // the line below it, where the closing top line of the title columns
                            // is drawn.
                            currentLine++;
                        }

                        // 枠線
                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + currentLine,
                            pointKakoS[0].X - 1, pointKamoku.Y + currentLine).Attr.LineTop(JalvoRia.VBReport.BorderStyle.LineStyle1, JalvoRia.VBReport.xlColor.clrBlack);

                        // The page is closed with Next(false) and Page.End, and then the report
                        // with Report.End. The catch below repeats only the last two calls.
                        this.XlsReportCtrl.Page.Next(false);
                        // ページ終了のファンクション
                        this.XlsReportCtrl.Page.End();
                    }
                    // 帳票終了のファンクション
                    this.XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // Cleanup has its own try so a failure while ending the page or report does
                    // not hide the original error shown below.
                    try
                    {
                        // 失敗したらエクセルのページの終了命令、レポートの終了、エクセルsaveを飛ばす
                        this.XlsReportCtrl.Page.End();
                        // Report.End shares this inner try with Page.End. If Page.End throws,
                        // Report.End is skipped and only the console line records the second
                        // failure.
                        this.XlsReportCtrl.Report.End();
                    }
                    catch (Exception exEnd)
                    {
                        // ページ終了立ち上がらずに失敗したらとりあえずコンソールに出してみる
                        Console.WriteLine(exEnd.Message);
                    }

                    // 強制終了する時のエラー
                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // The data source is disposed whether building succeeded or failed, so it
                    // cannot be reused for another run.
                    this.DataSource.Dispose();
                }
            }
        }
    }
}
