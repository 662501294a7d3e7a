/*
 * These xUnit tests open the program's report and ledger screens as the main menu would, then
 * check the figures they show against journal slips that the tests write themselves. Slips reach
 * the database in one of three ways. Slip inserts rows directly with SQL. Entered does the same,
 * also flags the slip's period and records the id. 仕訳入力 fills in and registers the slip-entry
 * screen. The screens are driven through reflection in a fixed order: Open, then set fields, then
 * Key. After that the test reads the form's private datasets, grids or report objects. Dispose
 * removes every recorded slip and reruns the year's addup so later tests start from the same
 * totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Monthly reports and ledgers: the screens opened from the main menu, over slips entered here.</summary>
    [Collection("program")]
    public class MonthlyTests : IDisposable
    {
        /// <summary>
        /// Shared fixture from the "program" collection; each test first asserts its Connected flag
        /// so that a missing database fails at once.
        /// </summary>
        private readonly ProgramDatabase _db;

        /// <summary>Slips this test entered: taken out again (and the year totalled) when it ends.</summary>
        private readonly List<long> _slips = new List<long>();

        /// <summary>
        /// xUnit builds a new instance for every test, so these static Configuration values are
        /// reset before each one: fiscal year, login user and the highest authority level used
        /// here. The corporate settings row is then loaded.
        /// </summary>
        public MonthlyTests(ProgramDatabase db)
        {
            _db = db;
            Configuration.Year = 2025;
            Configuration.LoginUserID = 1;
            Configuration.AuthorityLevel = 99;
            // First() takes the first M法人設定 row and throws if the table is empty, so every test
            // needs at least one corporate settings row.
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt.First();
            }
        }

        /// <summary>
        /// Nothing happens if no slip was recorded; otherwise the periods are flagged, the slips
        /// are deleted, and the year is re-added.
        /// </summary>
        public void Dispose()
        {
            if (_slips.Count == 0) return;
            string ids = string.Join(",", _slips);
            // The flagging INSERT reads 事業区分ID and 集計ID from the heads, so it has to run before
            // the heads are deleted. DISTINCT together with NOT EXISTS leaves one J仕訳変更 row per
            // pair; for example, three slips in the same month and segment add one row, or none if
            // that row already exists.
            ProgramDatabase.Scalar("INSERT INTO J仕訳変更 (事業区分ID, 集計ID) SELECT DISTINCT 事業区分ID, 集計ID FROM J仕訳Head h WHERE id IN (" + ids + ")" +
                " AND NOT EXISTS (SELECT * FROM J仕訳変更 j WHERE j.事業区分ID = h.事業区分ID AND j.集計ID = h.集計ID); " +
                "DELETE FROM J仕訳BodyK WHERE id IN (" + ids + "); DELETE FROM J仕訳BodyS WHERE id IN (" + ids + "); DELETE FROM J仕訳Head WHERE id IN (" + ids + ")");
            // usp_Addup recomputes the totals for Configuration.Year after the deletions so the
            // removed slips drop out of them; its ref result is not checked.
            using (var ta = new Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter())
            {
                int? ret = null;
                ta.usp_Addup(ref ret, Configuration.Year);
            }
        }

        /// <summary>
        /// Reads FormMain's private static "screens" map, keyed by menu caption, and calls the
        /// factory for the given caption. An unknown caption throws KeyNotFoundException. The form
        /// is shown and the message loop is pumped once so its load handlers have run before the
        /// test touches any control.
        /// </summary>
        internal static Form Open(string menuName)
        {
            var map = (Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var form = map[menuName]();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Invokes the form's private ActionFnKeyPress with the button caption, as a function-key
        /// press would. The caption has to match the form's text exactly, including spaces, as in
        /// "表 示". DoEvents lets the work the press queued finish before the caller reads results.
        /// </summary>
        internal static void Key(Form form, string caption)
        {
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a non-public instance field by name and casts it. A misspelt name makes GetField
        /// return null, and GetValue then throws NullReferenceException; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        internal static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>One slip line (借方 科目ID / 貸方 科目ID, 金額) on a date, in 事業区分 1; returns the slip id.</summary>
        internal static long Slip(string date, string dr, string cr, decimal amount, string tekiyo)
        {
            // The head takes 伝票番号 as one more than the highest number in J仕訳Head, and 集計ID from
            // the monthly period (TermType 0) that contains the date. The date must fall inside
            // such a period, because otherwise the SELECT inserts no head. SCOPE_IDENTITY carries
            // the new head id into a single body line: the same amount on both sides, segment 1,
            // and item ids looked up from the 科目ID codes. The final SELECT hands that id to
            // ExecuteScalar.
            const string sql =
                "INSERT INTO J仕訳Head (伝票日付, 伝票番号, 事業区分ID, 集計ID, 摘要1, UsedSW, 仮登録, 明細行数K, 伝票種類) " +
                "SELECT @d, (SELECT ISNULL(MAX(伝票番号), 0) + 1 FROM J仕訳Head), 1, ID, @t, 1, 0, 1, 0 FROM M集計期間 WHERE TermType = 0 AND @d BETWEEN StartDate AND EndDate; " +
                "DECLARE @id bigint = SCOPE_IDENTITY(); " +
                "INSERT INTO J仕訳BodyK (id, Seq, DrItemID, 借金額, 借事業区分ID, CrItemID, 貸金額, 貸事業区分ID) " +
                "SELECT @id, 1, (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = @dr), @a, 1, (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = @cr), @a, 1; " +
                "SELECT @id";
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                // The "yyyy-MM-dd" strings the tests pass parse to midnight of that day.
                cmd.Parameters.AddWithValue("@d", DateTime.Parse(date));
                cmd.Parameters.AddWithValue("@t", tekiyo);
                cmd.Parameters.AddWithValue("@dr", dr);
                cmd.Parameters.AddWithValue("@cr", cr);
                cmd.Parameters.AddWithValue("@a", amount);
                cn.Open();
                // ExecuteScalar returns the first column of the first result set, which is the
                // closing SELECT @id, because the INSERTs return no rows.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        /// <summary>A slip as <see cref="Slip"/>, its period flagged for the addup as the slip screen does; taken out when the test ends.</summary>
        private long Entered(string date, string dr, string cr, decimal amount, string tekiyo)
        {
            // Adds the same J仕訳変更 flag that Dispose writes, but straight after insertion. The NOT
            // EXISTS keeps a single flag per segment and period even when several tests enter
            // slips in the same month.
            long id = Slip(date, dr, cr, amount, tekiyo);
            ProgramDatabase.Scalar("INSERT INTO J仕訳変更 (事業区分ID, 集計ID) SELECT 事業区分ID, 集計ID FROM J仕訳Head h WHERE id = " + id +
                " AND NOT EXISTS (SELECT * FROM J仕訳変更 j WHERE j.事業区分ID = h.事業区分ID AND j.集計ID = h.集計ID)");
            // Recording the id is what makes Dispose delete this slip; slips made with Slip alone
            // are not added here.
            _slips.Add(id);
            return id;
        }

        /// <summary>
        /// Writes a 500 slip in May and a 120 slip in June directly with Slip, then shows the
        /// monthly tax-difference list. The checks use &gt;= because the shared database may
        /// already hold other slips in those months.
        /// </summary>
        [Fact]
        public void 月別差引税額一覧表_表示で月ごとの仮受仮払と累計が出る()
        {
            Assert.True(_db.Connected);
            Slip("2025-05-10", "A1020", "B1099", 500m, "仮受テスト");
            Slip("2025-06-10", "A1099", "A1010", 120m, "仮払テスト");
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_TAX_DIFF_LIST))
            {
                Key(form, "表 示");
                var dt = Field<DataSet>(form, "dsPrint").Tables["usp_TaxDiffList"].Rows.Cast<DataRow>().ToList();
                // Converts a cell to decimal; a DBNull cell would throw here, so these columns are
                // expected to be filled in every month row.
                Func<DataRow, string, decimal> m = (r, c) => Convert.ToDecimal(r[c]);
                // Single throws unless exactly one row has this title, so each month must appear
                // once.
                var may = dt.Single(r => (string)r["MonthTitle"] == "5月");
                var june = dt.Single(r => (string)r["MonthTitle"] == "6月");
                Assert.True(m(may, "MonthTotal1") >= 500m);
                // The month's difference column has to equal its first total minus its second, for
                // example 500 − 0 = 500 when May holds only the test slip.
                Assert.Equal(m(may, "MonthTotal1") - m(may, "MonthTotal2"), m(may, "MonthTotal3"));
                Assert.True(m(june, "MonthTotal2") >= 120m);
                // The cumulative figure for June is the sum of MonthTotal3 over every row whose
                // 集計ID is not after June's. For example, April 0, May 500 and June −120 give 380.
                Assert.Equal(dt.Where(r => (int)r["集計ID"] <= (int)june["集計ID"]).Sum(r => m(r, "MonthTotal3")), m(june, "Cumulative3"));
                // 12か月と決算
                Assert.Equal(13, dt.Count);
            }
        }

        /// <summary>
        /// Prints the ledger over one account range and a full year of months. It checks that two
        /// July slips appear in number order, and that each slip's balance builds on the line
        /// before it.
        /// </summary>
        [Fact]
        public void 元帳印刷_科目範囲の元帳に入力した仕訳と残高が載る()
        {
            Assert.True(_db.Connected);
            var first = Slip("2025-07-03", "E1020", "A1010", 3000m, "元帳テスト文具");
            var second = Slip("2025-07-20", "E1020", "A1010", 700m, "元帳テスト用紙");
            // Looks up the 伝票番号 that Slip assigned, since ledger lines carry the slip number
            // rather than the id.
            Func<long, int> no = id => Convert.ToInt32(ProgramDatabase.Scalar("SELECT 伝票番号 FROM J仕訳Head WHERE id = " + id));
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MOTOCHO_RPT))
            {
                // Each control is set before the report is generated, and DoEvents runs the
                // handlers that react to those changes.
                var kbn = Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn");
                // 事業区分 (区分の種類の既定) のうち 公1
                kbn.SelectedSegID = 1;
                // 4月から3月まで
                Field<ComboBox>(form, "ucComboMonth1").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MIN(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                Field<ComboBox>(form, "ucComboMonth2").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MAX(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuFrom").InputID = 702;
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuTo").InputID = 702;
                Application.DoEvents();
                // The form's private GetReport returns a generator object, and that object's
                // public GetReport builds the report. The next test shows it returning null when
                // no account qualifies.
                var generate = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                var report = generate.GetType().GetMethod("GetReport").Invoke(generate, null);
                Assert.NotNull(report);
                var dv = (DataView)report.GetType().GetProperty("DataSource").GetValue(report);
                // Heading and total lines have no 伝票番号, so only slip lines are kept.
                var lines = dv.Cast<DataRowView>().Where(r => !(r["伝票番号"] is DBNull)).ToList();
                // FindIndex gives −1 for a missing slip, and indexing lines with it throws, which
                // fails the test.
                Func<long, int> at = id => lines.FindIndex(r => (int)r["伝票番号"] == no(id));
                Assert.Equal(3000m, (decimal)lines[at(first)]["借方"]);
                Assert.True(at(first) < at(second));
                // 残高は仕訳ごとに前の行の残高に積み上がる
                Assert.Equal((decimal)lines[at(second) - 1]["残高"] + 700m, (decimal)lines[at(second)]["残高"]);
            }
        }

        /// <summary>
        /// Uses the sub-account budget ledger type and restricts printing to accounts with
        /// transactions or balances (print option value 2). For an account with neither, generation
        /// must produce no report and show no message.
        /// </summary>
        [Fact]
        public void 元帳印刷_補助予算差引簿を取引_残高のある科目のみで出すと取引も予算もない科目は載らない()
        {
            Assert.True(_db.Connected);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MOTOCHO_RPT))
            {
                Field<ComboBox>(form, "comboBoxReportType").SelectedValue = (int)PrintMotoChoReport.BudgetH_PL;
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuFrom").InputID = 703;
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuTo").InputID = 703;
                Application.DoEvents();
                // The print option is set last, after DoEvents has handled the earlier changes to
                // report type, segment and account range.
                Field<ComboBox>(form, "ucComboPrintKamoku").SelectedValue = 2;
                // 通信運搬費の補助 (電話料・郵送料) は4月に取引も補助予算も補正予算もない
                var generate = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Null(generate.GetType().GetMethod("GetReport").Invoke(generate, null));
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// Simulates a double-click by calling Control's protected mouse handlers in the order a
        /// real click raises them: down, click, then double-click. Every call uses a two-click
        /// event. The row is scrolled to the top first and the loop is pumped so it has an
        /// on-screen rectangle. The point used is a third of the way across the row and halfway
        /// down.
        /// </summary>
        private static void DoubleClickRow(GrapeCity.Win.MultiRow.GcMultiRow grid, int row)
        {
            grid.FirstDisplayedCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row, 0);
            Application.DoEvents();
            var rect = grid.GetRowDisplayRectangle(row);
            var args = new MouseEventArgs(MouseButtons.Left, 2, rect.Left + rect.Width / 3, rect.Top + rect.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseClick", "OnMouseDoubleClick" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
        }

        /// <summary>Runs the modal window of type T, once it shows, through act (on the UI loop).</summary>
        private static Timer WhenShown<T>(Action<T> act) where T : Form
        {
            // Polls every 200 ms for a visible open form of type T.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer stops before act runs, so act runs only once even if it pumps messages
                // or opens further dialogs. Callers dispose the returned timer once the opening
                // Key call has returned.
                timer.Stop();
                act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Selects the first entry of the start-month combo and the last entry of the end-month
        /// combo, which covers the whole period list.
        /// </summary>
        private static void FullYear(Form form)
        {
            Field<ComboBox>(form, "ucComboMonth1").SelectedIndex = 0;
            var m2 = Field<ComboBox>(form, "ucComboMonth2");
            m2.SelectedIndex = m2.Items.Count - 1;
        }

        /// <summary>
        /// Shows every report in the combo for the full year and aborts each one. It then checks
        /// that a reversed month range is rejected, that the trial balance debits equal its
        /// credits, that the grid columns match the dataset, and that the A4 preview has pages.
        /// </summary>
        [Fact]
        public void 月次帳票印刷_各帳票を表示し試算表は貸借が一致しプレビューできる()
        {
            Assert.True(_db.Connected);
            // Entered flags both periods. The 1,700 payment and the 5,200 receipt both pass
            // through cash, A1010.
            Entered("2026-01-05", "E1030", "A1010", 1700m, "月次テスト切手");
            Entered("2026-01-20", "A1010", "D1010", 5200m, "月次テスト会費");
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MONTHLY_RPT))
            {
                var combo = Field<ComboBox>(form, "ucComboMonthlyReport");
                var ds = Field<Data.DsPrint>(form, "dsPrint");
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    combo.SelectedIndex = i;
                    FullYear(form);
                    Key(form, "表 示");
                    Key(form, "中 止");
                }
                // DialogWatcher collects any message box text, so an empty list means no report
                // raised an error. The joined texts become the failure message.
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));

                // 終了月が開始月より前なら表示しない
                combo.SelectedValue = (int)PrintMonthlyReport.TotalBalanceSheetA;
                // Start month after end month: the form must refuse, with exactly one message and
                // no trial balance rows.
                Field<ComboBox>(form, "ucComboMonth1").SelectedIndex = 1;
                Field<ComboBox>(form, "ucComboMonth2").SelectedIndex = 0;
                Key(form, "表 示");
                Assert.Equal(new[] { "月指定が不正です。" }, dialogs.Messages);
                // The loop above had already shown this same report, yet the table must be empty
                // after the rejected display.
                Assert.Empty(ds.usp_TotalBalanceSheet);
                FullYear(form);
                FullYear(form);
                Key(form, "表 示");
                // 正味財産は大科目の行に期首残高だけが出る (試算表の手続きの決まり)
                var equity = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'C10'"));
                // && binds tighter than ||, so this keeps rows whose 科目性質ID is 2, plus the equity
                // item's row.
                var lines = ds.usp_TotalBalanceSheet.Where(r => !r.Is科目性質IDNull() && r.科目性質ID == 2 || !r.IsItemIDNull() && r.ItemID == equity).ToList();
                // Sums a Money column over those rows, counting DBNull as zero.
                Func<string, decimal> col = c => lines.Sum(r => r[c] is DBNull ? 0m : (decimal)r[c]);
                // 当期の借方合計 (Money2) = 貸方合計 (Money5)、残高の借方 (Money1) = 貸方 (Money6)
                Assert.Equal(col("Money2"), col("Money5"));
                Assert.Equal(col("Money1"), col("Money6"));
                int cashId = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A1010'"));
                // The cash line with 補助ID 0 is the account's own line rather than a sub-account
                // line; Single throws if it is missing or repeated.
                var cash = ds.usp_TotalBalanceSheet.Single(r => !r.IsItemIDNull() && r.ItemID == cashId && Convert.ToInt32(r["補助ID"]) == 0);
                // Money2 is the period's debit column; it must include at least the 5,200 received
                // in cash.
                Assert.True((decimal)cash["Money2"] >= 5200m);
                // 画面の列は印刷と同じ: 借方 残高・月計・前残、貸方 前残・月計・残高 (Money1～Money6)
                var bs = Field<BindingSource>(form, "bindingSource");
                // Maps the cash data row to its grid row through its position in the binding
                // source, which assumes the grid lists rows in binding-source order.
                var row = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1").Rows[Enumerable.Range(0, bs.Count).Single(i => ((DataRowView)bs[i]).Row == cash)];
                for (int i = 1; i <= 6; i++)
                    Assert.Equal(Convert.ToDecimal(cash["Money" + i]), Convert.ToDecimal(row.Cells["gcNumCellMoney" + i].Value));

                // 既定の用紙 (A4縦) は ActiveReports の帳票でプレビューする
                int pages = 0;
                // The timer is started before the preview key because the viewer opens modally and
                // Key does not return until it closes. The handler records the page count and then
                // closes the viewer.
                using (WhenShown<Report.ARpt.FormARptViewer>(v => { pages = v.rpt.Document.Pages.Count; v.Close(); }))
                {
                    Key(form, "プレビュー");
                }
                Assert.True(pages > 0);
            }
        }

        /// <summary>
        /// Enters a 600 expense, then tags its debit side with the 電話料 sub-account (the lowest
        /// HojyoID of that name). The sub-account budget table must list that line, and its preview
        /// must open without messages.
        /// </summary>
        [Fact]
        public void 月次帳票印刷_損益補助科目予算表は補助科目の行を並べてプレビューできる()
        {
            Assert.True(_db.Connected);
            var id = Entered("2025-10-06", "E1030", "A1010", 600m, "補助予算表テスト");
            ProgramDatabase.Scalar("UPDATE J仕訳BodyK SET DrHojyoID = (SELECT MIN(HojyoID) FROM M補助 WHERE 名称 = N'電話料') WHERE id = " + id);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MONTHLY_RPT))
            {
                Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.HojyoPL;
                FullYear(form);
                Key(form, "表 示");
                Assert.Contains(Field<BindingSource>(form, "bindingSource").Cast<DataRowView>(), r => Convert.ToString(r["科目名"]).Contains("電話料"));
                bool shown = false;
                using (WhenShown<Report.VRpt.FormVBReportViewer>(v => { shown = true; v.Close(); }))
                {
                    Key(form, "プレビュー");
                }
                Assert.True(shown);
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }

        /// <summary>
        /// Drills down twice: a double-click on the trial-balance row for E1030 opens the ledger,
        /// and a double-click on the ledger line for the new slip opens the slip form. The nested
        /// WhenShown handlers run inside each modal loop. Each captures data and closes its form so
        /// control can return outward.
        /// </summary>
        [Fact]
        public void 月次帳票印刷_試算表の行から元帳を開き元帳の行から伝票を開く()
        {
            Assert.True(_db.Connected);
            var id = Entered("2025-09-09", "E1030", "A1010", 880m, "月次テスト切手");
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MONTHLY_RPT))
            {
                Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.TotalBalanceSheetA;
                FullYear(form);
                Key(form, "表 示");
                var bs = Field<BindingSource>(form, "bindingSource");
                int item = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1030'"));
                // Single requires exactly one row for the item in the bound trial balance. Equals
                // compares the boxed ItemID with an int, so the column has to hold Int32 values.
                int row = Enumerable.Range(0, bs.Count).Single(i => ((DataRowView)bs[i])["ItemID"].Equals(item));
                List<DataRow> ledger = null;
                object opened = null;
                using (WhenShown<MotoCho.FormMotoCho2>(moto =>
                {
                    ledger = Field<DataSet>(moto, "dsPrint").Tables["usp_MotoCho"].Rows.Cast<DataRow>().ToList();
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(moto, "gcMultiRow1");
                    // The ledger grid's labelCellID column shows the slip id, and the first
                    // matching row is the one double-clicked.
                    int slipRow = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["labelCellID"].Value) == id.ToString());
                    using (WhenShown<Dayly.FormSlipInpNormal2>(slip =>
                    {
                        // The slip form's private _id is read to prove it opened the same slip.
                        opened = slip.GetType().GetField("_id", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(slip);
                        slip.Close();
                    }))
                    {
                        DoubleClickRow(grid, slipRow);
                    }
                    moto.Close();
                }))
                {
                    DoubleClickRow(Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1"), row);
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                // Ledger rows without an id, such as headings, are mapped to 0 so the comparison
                // does not throw on DBNull.
                Assert.Contains(ledger, r => Convert.ToInt64(r["id"] is DBNull ? 0 : r["id"]) == id && (decimal)r["借方"] == 880m);
                Assert.Equal(id, Convert.ToInt64(opened));
            }
        }

        /// <summary>
        /// Shows six ledger screens for the full year in segment 1 and requires each to list rows.
        /// It also checks that the general ledger builds the running balance slip by slip.
        /// </summary>
        [Fact]
        public void 元帳参照_元帳を表示し総勘定元帳は仕訳ごとに残高を積み上げる()
        {
            Assert.True(_db.Connected);
            var id = Entered("2025-10-02", "E1010", "A1010", 30000m, "元帳参照テスト給料");
            using (var dialogs = new DialogWatcher())
            {
                foreach (var menu in new[] { ConstSystem.c_MOTOCHO_A_DSP, ConstSystem.c_MOTOCHO_B_DSP, ConstSystem.c_MOTOCHO_ITEMTAX_DSP, ConstSystem.c_MOTOCHO_TAX_DSP, ConstSystem.c_MOTOCHO_BUDGET_PL_DSP, ConstSystem.c_MOTOCHO_BUDGET_CF_DSP })
                {
                    using (var form = Open(menu))
                    {
                        FullYear(form);
                        Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                        Application.DoEvents();
                        // Each screen gets an account it can show: A1099 for the tax ledger, M1010
                        // for the income-and-expenditure and budget-CF ledgers, and E1010 for the
                        // rest. 入力ID is then looked up for that code.
                        string code = menu == ConstSystem.c_MOTOCHO_TAX_DSP ? "A1099" : menu == ConstSystem.c_MOTOCHO_B_DSP || menu == ConstSystem.c_MOTOCHO_BUDGET_CF_DSP ? "M1010" : "E1010";
                        Field<Ctl.UcKamokuHojyo>(form, "ucKamokuHojyo1").InputID = Convert.ToInt32(ProgramDatabase.Scalar("SELECT 入力ID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'" + code + "'"));
                        Key(form, "表 示");
                        Assert.True(Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1").RowCount > 0, menu);
                        if (menu == ConstSystem.c_MOTOCHO_A_DSP)
                        {
                            var bs = Field<BindingSource>(form, "usp_MotoChoBindingSource");
                            // Only rows with an id and 取引区分 1 take part in the running-balance
                            // check.
                            var slips = bs.Cast<DataRowView>().Where(r => !(r["id"] is DBNull) && (int)r["取引区分"] == 1).ToList();
                            int at = slips.FindIndex(r => Convert.ToInt64(r["id"]) == id);
                            Assert.Equal(30000m, (decimal)slips[at]["借方"]);
                            // The balance before the first of these rows counts as zero. For
                            // example, a slip at index 0 must show 30,000, while one after a row
                            // ending at 12,000 must show 42,000.
                            Assert.Equal((at == 0 ? 0m : (decimal)slips[at - 1]["残高"]) + 30000m, (decimal)slips[at]["残高"]);
                        }
                    }
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }

        /// <summary>
        /// Puts a 9,000 revenue slip and a 2,500 expense slip into one month and shows the PL for
        /// that month only.
        /// </summary>
        [Fact]
        public void 集計_当期経常増減額は収益から費用を引いた額になる()
        {
            Assert.True(_db.Connected);
            Entered("2025-11-11", "A1010", "D1020", 9000m, "集計テスト収益");
            Entered("2025-11-12", "E1030", "A1010", 2500m, "集計テスト費用");
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MONTHLY_RPT))
            {
                Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.PL;
                var m = Field<ComboBox>(form, "ucComboMonth1");
                m.SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0 AND StartDate = '2025-11-01'"));
                Field<ComboBox>(form, "ucComboMonth2").SelectedValue = m.SelectedValue;
                Key(form, "表 示");
                var rows = Field<Data.DsPrint>(form, "dsPrint").usp_MonthlyBS;
                // Credit minus debit for the month, with null columns counted as zero. Revenue
                // therefore comes out positive and expense negative.
                Func<string, decimal> month = name =>
                {
                    var r = rows.First(x => x.科目名.Trim() == name);
                    return (r.IsMoney3Null() ? 0 : r.Money3) - (r.IsMoney2Null() ? 0 : r.Money2);
                };
                // 当月の貸方 - 借方 (収益は貸方、費用は借方に出る)
                Assert.Equal(month("経常収益計") + month("経常費用計"), month("当期経常増減額"));
            }
        }
        /// <summary>
        /// Registers two June slips through the entry screen, then shows the comparative PL and the
        /// income-and-expenditure report for June. It checks the month difference line, its display
        /// strings, and that only accounts with amounts are listed.
        /// </summary>
        [Fact]
        public void 月次帳票印刷_損益計算書と収支計算書は当月と累計を画面に出し金額のある科目だけを並べる()
        {
            Assert.True(_db.Connected);
            // The time tag makes the 摘要 unique, because 仕訳入力 finds its slip by 摘要.
            string tag = "当月累計テスト" + DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                仕訳入力(new DateTime(2025, 6, 5), "101", "601", 3000m, tag + "a");
                仕訳入力(new DateTime(2025, 6, 6), "702", "101", 800m, tag + "b");
                using (var form = Open(ConstSystem.c_MONTHLY_RPT))
                {
                    var ds = Field<Data.DsPrint>(form, "dsPrint");
                    var june = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0 AND StartDate = '2025-06-01'"));
                    // The lambda reads ds.usp_MonthlyCF each time it is called, so after each
                    // display it sees the refreshed table.
                    Func<string, Data.DsPrint.usp_MonthlyCFRow> line = name => ds.usp_MonthlyCF.First(r => r.科目名.Trim() == name);
                    Func<string, decimal> 当月 = name => line(name).IsMoney2Null() ? 0m : line(name).Money2;
                    foreach (var report in new[] { PrintMonthlyReport.PLComp, PrintMonthlyReport.CF })
                    {
                        Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)report;
                        Field<ComboBox>(form, "ucComboMonth1").SelectedValue = june;
                        Field<ComboBox>(form, "ucComboMonth2").SelectedValue = june;
                        Key(form, "表 示");
                        string total = report == PrintMonthlyReport.CF ? "当期収支差額" : "当期経常増減額";
                        Assert.True(当月(report == PrintMonthlyReport.CF ? "会費収入" : "会費収益") >= 3000m);
                        // 当月 (6月) と 累計 (4月から) の差額の行が画面の文字列にも出る
                        var diff = line(total);
                        // The current month's difference must equal the month's revenue total
                        // minus its expense total; the two reports use different total names.
                        Assert.Equal(当月(report == PrintMonthlyReport.CF ? "事業活動収入計" : "経常収益計") - 当月(report == PrintMonthlyReport.CF ? "事業活動支出計" : "経常費用計"), diff.Money2);
                        // The display strings are the numbers in "#,##0" form, so a Money2 of 2200
                        // must show as "2,200".
                        Assert.Equal(diff.Money2.ToString("#,##0"), ((string)diff["DspMoney2"]).Trim());
                        Assert.Equal(diff.Money3.ToString("#,##0"), ((string)diff["DspMoney3"]).Trim());
                        // 金額のある科目のみ: 展開した科目は予算か金額のあるものだけ
                        Assert.All(ds.usp_MonthlyCF.Where(r => !r.Is科目性質IDNull() && r.科目性質ID == 2),
                            r => Assert.True(r.Money1 != 0 || Enumerable.Range(1, 3).Any(i => r["m" + i] is decimal m && m != 0), r.科目名));
                        // Aborting clears the display before the next report type is chosen.
                        Key(form, "中 止");
                    }
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }

            /// <summary>
            /// Enters a 12,000 expense and shows the PL budget ledger for E1030 in segment 1. The
            /// budget row must equal the summed segment budget, and each slip row's balance must
            /// equal the budget minus the actuals up to that row.
            /// </summary>
            [Fact]
        public void 予算差引簿_残額は予算から実績の累計を引いた額になる()
        {
            Assert.True(_db.Connected);
            Entered("2025-10-03", "E1030", "A1010", 12000m, "予算差引テスト");
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MOTOCHO_BUDGET_PL_DSP))
            {
                FullYear(form);
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Application.DoEvents();
                Field<Ctl.UcKamokuHojyo>(form, "ucKamokuHojyo1").InputID = Convert.ToInt32(ProgramDatabase.Scalar("SELECT 入力ID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1030'"));
                Key(form, "表 示");
                var rows = Field<BindingSource>(form, "usp_MotoChoBindingSource").Cast<DataRowView>().ToList();
                Func<DataRowView, string, decimal> m = (r, c) => r[c] is DBNull ? 0m : Convert.ToDecimal(r[c]);
                // 予算の行 (recordType 0) は公1 の通信運搬費の予算
                var budget = m(rows.Single(r => Convert.ToInt32(r["recordType"]) == 0), "balance");
                Assert.Equal(Convert.ToDecimal(ProgramDatabase.Scalar("SELECT SUM(d.予算) FROM B事業区分予算明細 d INNER JOIN M科目 m ON m.ItemID = d.ItemID WHERE d.事業区分ID = 1 AND m.科目ID = N'E1030'")), budget);
                // 伝票の行 (recordType 2) の残額 = 予算 - その行までの実績
                var slips = rows.Where(r => Convert.ToInt32(r["recordType"]) == 2).ToList();
                Assert.Contains(slips, r => m(r, "crAmo") == 12000m);
                decimal spent = 0m;
                foreach (var r in slips)
                {
                    // The expense shows in crAmo and refunds in drAmo, so spending is crAmo −
                    // drAmo. For example, a 50,000 budget with a 12,000 row leaves 38,000.
                    spent += m(r, "crAmo") - m(r, "drAmo");
                    Assert.Equal(budget - spent, m(r, "balance"));
                }
            }
        }

        /// <summary>
        /// Puts a 500 refund and a later-numbered 2,000 payment on the same last business day of
        /// January. The January month row (recordType 3) must carry the balance of the payment, the
        /// last slip of the month.
        /// </summary>
        [Fact]
        public void 予算差引簿_月計の予算残高は月の最後の伝票の残額になる()
        {
            Assert.True(_db.Connected);
            // 月末の同じ日に 戻し (貸方) と、あとの番号の支払 (借方)
            Entered("2026-01-30", "A1010", "E1030", 500m, "予算差引テスト戻し");
            var last = Entered("2026-01-30", "E1030", "A1010", 2000m, "予算差引テスト月末");
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MOTOCHO_BUDGET_PL_DSP))
            {
                FullYear(form);
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Application.DoEvents();
                Field<Ctl.UcKamokuHojyo>(form, "ucKamokuHojyo1").InputID = Convert.ToInt32(ProgramDatabase.Scalar("SELECT 入力ID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1030'"));
                Key(form, "表 示");
                var rows = Field<BindingSource>(form, "usp_MotoChoBindingSource").Cast<DataRowView>().ToList();
                var slip = rows.Single(r => !(r["id"] is DBNull) && Convert.ToInt64(r["id"]) == last && Convert.ToInt32(r["recordType"]) == 2);
                // 1月計 (recordType 3) の予算残高は 1月30日の最後の伝票 (番号の大きい支払) の残額
                var month = rows.Single(r => Convert.ToInt32(r["recordType"]) == 3 && r["calcId"].Equals(slip["calcId"]));
                // Example: starting from 10,000, the refund raises the balance to 10,500 and the
                // payment lowers it to 8,500, so the month row must show 8,500.
                Assert.Equal(Convert.ToDecimal(slip["balance"]), Convert.ToDecimal(month["balance"]));
            }
        }

        /// <summary>
        /// Builds a compound slip: a 1,000 telephone expense against 600 cash on the first line and
        /// 400 from A1020 on a second line. Under both counterpart settings the budget ledger must
        /// show cash (input id 101) as the counterpart.
        /// </summary>
        [Fact]
        public void 予算差引簿_補助科目の複合仕訳の相手科目は相手方の科目になる()
        {
            Assert.True(_db.Connected);
            // 通信運搬費（電話料）1,000 を 現金 600 と 普通預金 400 で払う
            var id = Entered("2025-10-06", "E1030", "A1010", 600m, "相手科目テスト");
            ProgramDatabase.Scalar("UPDATE J仕訳BodyK SET 借金額 = 1000, DrHojyoID = (SELECT HojyoID FROM M補助 WHERE 名称 = N'電話料') WHERE id = " + id +
                "; INSERT INTO J仕訳BodyK (id, Seq, 借金額, CrItemID, 貸金額, 貸事業区分ID) SELECT " + id + ", 2, 0, ItemID, 400, 1 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A1020'");
            // The company's counterpart setting is saved here and written back in the finally
            // block, because the loop changes the shared row.
            var aite = ProgramDatabase.Scalar("SELECT 相手科目 FROM M法人設定");
            try
            {
                // 相手方の1行目 (2)・最大金額 (3) のどちらでも 現金
                foreach (var setting in new[] { 2, 3 })
                {
                    ProgramDatabase.Scalar("UPDATE M法人設定 SET 相手科目 = " + setting);
                    using (new DialogWatcher())
                    using (var form = Open(ConstSystem.c_MOTOCHO_BUDGET_PL_DSP))
                    {
                        FullYear(form);
                        Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                        Application.DoEvents();
                        var kamoku = Field<Ctl.UcKamokuHojyo>(form, "ucKamokuHojyo1");
                        // The sub-account is set after the input id, and the ledger is limited to
                        // 電話料.
                        kamoku.InputID = 703;
                        kamoku.HojyoID = Convert.ToInt32(ProgramDatabase.Scalar("SELECT HojyoID FROM M補助 WHERE 名称 = N'電話料'"));
                        Key(form, "表 示");
                        var row = Field<BindingSource>(form, "usp_MotoChoBindingSource").Cast<DataRowView>().Single(r => Convert.ToInt32(r["recordType"]) == 2 && Convert.ToInt64(r["id"]) == id);
                        // A DBNull counterpart is mapped to 0 so that it fails the equality check
                        // rather than the conversion.
                        Assert.Equal(101, Convert.ToInt32(row["aiteInpId"] is DBNull ? 0 : row["aiteInpId"]));
                    }
                }
            }
            finally { ProgramDatabase.Scalar("UPDATE M法人設定 SET 相手科目 = " + aite); }
        }
            /// <summary>F7 on the shown report: in 設定, the paper size at the given value, then the given key.</summary>
        private static List<string> Settings(Form form, int paper, string key)
        {
            // Collects the paper names the settings dialog offers, so callers can check which
            // sizes are available.
            var papers = new List<string>();
            using (WhenShown<FormMonthlyPrint>(dlg =>
            {
                // The paper combo sits inside the trial-balance user control on the settings
                // dialog.
                var combo = Field<Ctl.UcMonthlyTotalBalanceSheet>(dlg, "ucMonthlyTotalBalanceSheet").ucComboPaperSizeTotalBalanceSheet;
                papers.AddRange(combo.Items.Cast<object>().Select(i => combo.GetItemText(i)));
                combo.SelectedValue = paper;
                Key(dlg, key);
            }))
            {
                // The settings dialog opens modally, so the timer must be running before this
                // press.
                Key(form, "設 定");
            }
            return papers;
        }

        /// <summary>The trial balance of the year shown from the menu; the paper setting is put back afterwards.</summary>
        private static void TrialBalance(string menu, Action<Form> act)
        {
            // The saved paper setting is read first, because the dialog stores its choice in user
            // settings. The finally block writes it back and saves it even when an assertion
            // fails.
            int paper = Properties.Settings.Default.MonthlyTotalSheetK_PaperType;
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(menu))
                {
                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.TotalBalanceSheetA;
                    FullYear(form);
                    Key(form, "表 示");
                    act(form);
                    // Any message raised while the trial balance was shown, or during act, fails
                    // the test with the collected texts.
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                }
            }
            finally
            {
                Properties.Settings.Default.MonthlyTotalSheetK_PaperType = paper;
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void 月次帳票印刷_設定の用紙が保存され再計算とプレビューに使われる()
        {
            // A slip entered after the trial balance is already on screen must appear once the
            // settings dialog's register-and-recompute key is used. The chosen paper (value 2)
            // must be saved, and the A4 landscape preview must be an Excel-format document
            // containing the recomputed amount.
            Assert.True(_db.Connected);
            TrialBalance(ConstSystem.c_MONTHLY_RPT, form =>
            {
                // 表示のあとの伝票は 登録（再計算） で試算表に入る
                Entered("2025-12-01", "E1030", "A1010", 777m, "設定テスト");
                Settings(form, 2, "登録（再計算）");
                Assert.Equal(2, Properties.Settings.Default.MonthlyTotalSheetK_PaperType);
                int item = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1030'"));
                var line = Field<Data.DsPrint>(form, "dsPrint").usp_TotalBalanceSheet.Single(r => !r.IsItemIDNull() && r.ItemID == item && Convert.ToInt32(r["補助ID"]) == 0);
                Assert.True((decimal)line["Money2"] >= 777m);
                // A4横 は Excel 書式 (VBReport) のプレビュー
                JalvoRia.VBReport.Document doc = null;
                using (WhenShown<Report.VRpt.FormVBReportViewer>(v => { doc = Field<JalvoRia.VBReport.ViewerControl>(v, "viewerControl1").Document; v.Close(); }))
                {
                    Key(form, "プレビュー");
                }
                // GetTempFileName creates an empty temp file; the ".xlsx" suffix makes a separate
                // path for the saved workbook.
                var path = System.IO.Path.GetTempFileName() + ".xlsx";
                doc.SaveAs(path);
                using (var book = new ClosedXML.Excel.XLWorkbook(path))
                {
                    // The sheet cell is compared with the amount written with no separators or
                    // decimals, for example "777" when Money2 holds only the test slip.
                    var text = ((decimal)line["Money2"]).ToString("0");
                    Assert.Contains(book.Worksheets, ws => ws.CellsUsed().Any(c => c.Value.ToString() == text));
                }
            });
        }

        /// <summary>
        /// Uses the other monthly report menu. Its paper list must include B4, and choosing paper
        /// value 5 and registering must lead to a detailed preview with at least one page.
        /// </summary>
        [Fact]
        public void 月次帳票印刷佐藤_試算表の用紙にB4があり詳細書式で印刷プレビューする()
        {
            Assert.True(_db.Connected);
            Entered("2025-12-02", "E1030", "A1010", 555m, "佐藤テスト");
            TrialBalance(ConstSystem.c_MONTHLY_HAYASHI_RPT, form =>
            {
                Assert.Contains("B4", Settings(form, 5, "登 録"));
                int pages = 0;
                using (WhenShown<Report.ARpt.FormARptViewer>(v => { pages = v.rpt.Document.Pages.Count; v.Close(); }))
                {
                    Key(form, "プレビュー");
                }
                Assert.True(pages > 0);
            });
        }

        /// <summary>仕訳入力の画面で 1 行の伝票 (借方・貸方の入力ID, 金額, 摘要) を登録する; the slip id, taken out when the test ends.</summary>
        private long 仕訳入力(DateTime date, string dr, string cr, decimal amount, string tekiyo)
        {
            // Drives the slip-entry screen: start a new slip, set the date, and fill row 0 of the
            // transfer grid with input ids, equal amounts and 摘要. Then register.
            using (var slip = (Dayly.FormSlipInpNormal2)Open(ConstSystem.c_SLIP_INP))
            {
                // This screen's keys go through its private FKeyClicked rather than
                // ActionFnKeyPress. The register caption uses a full-width space, and it has to
                // match as written.
                Action<string> fkey = c => { slip.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slip, new object[] { c }); Application.DoEvents(); };
                fkey("新規入力");
                Field<Ctl.UcDate_MD>(slip, "ucDate_MD1").YMD = date;
                var g = Field<Ctl.UcSlipDetailNomal>(slip, "ucSlipDetail").gcMultiRowFurikae;
                g.SetValue(0, "gcTextCellKariKamoku", dr);
                g.SetValue(0, "gcTextCellKasiKamoku", cr);
                g.SetValue(0, "gcNumCellKariMoney", amount);
                g.SetValue(0, "gcNumCellKasiMoney", amount);
                g.SetValue(0, "gcTextCellTekiyo1", tekiyo);
                Application.DoEvents();
                fkey("登　録");
            }
            // The slip is found again by MAX(id) among lines with this 摘要, which is why callers
            // add a time tag to make it unique.
            long id = Convert.ToInt64(ProgramDatabase.Scalar("SELECT MAX(id) FROM J仕訳BodyK WHERE 摘要1 = N'" + tekiyo + "'"));
            _slips.Add(id);
            return id;
        }

        /// <summary>
        /// Registers two February cash receipts through the entry screen and shows the balance
        /// sheet for February. The cash debit must equal the database total, so re-adding after
        /// each slip must not count a slip twice.
        /// </summary>
        [Fact]
        public void 仕訳入力で同じ月に登録した二枚の伝票は貸借対照表に一度ずつ載る()
        {
            Assert.True(_db.Connected);
            string tag = "二重集計テスト" + DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                // 会費 (601) を現金 (101) で受け取る伝票を 2 月に 2 枚
                仕訳入力(new DateTime(2026, 2, 3), "101", "601", 4000m, tag + "a");
                仕訳入力(new DateTime(2026, 2, 17), "101", "601", 700m, tag + "b");
                using (var form = Open(ConstSystem.c_MONTHLY_RPT))
                {
                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.BS;
                    var m = Field<ComboBox>(form, "ucComboMonth1");
                    m.SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0 AND StartDate = '2026-02-01'"));
                    Field<ComboBox>(form, "ucComboMonth2").SelectedValue = m.SelectedValue;
                    Key(form, "表 示");
                    var cash = Field<Data.DsPrint>(form, "dsPrint").usp_MonthlyBS.First(r => r.科目名.Trim() == "現金");
                    // 当月借方 は 2 月の伝票の現金の借方の合計 (伝票ごとに集計し直しても一度だけ)
                    Assert.Equal(Convert.ToDecimal(ProgramDatabase.Scalar("SELECT SUM(b.借金額) FROM J仕訳Head h INNER JOIN J仕訳BodyK b ON b.id = h.id INNER JOIN M科目 m ON m.ItemID = b.DrItemID " +
                        "WHERE h.UsedSW = 1 AND h.伝票日付 BETWEEN '2026-02-01' AND '2026-02-28' AND m.科目ID = N'A1010'")), cash.Money2);
                    Assert.True(cash.Money2 >= 4700m);
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }

        /// <summary>
        /// Registers a 250,000 salary paid in cash. The entry screen must add a balanced line to
        /// the income-and-expenditure tab, with M1010 on the debit side against cash. The CF report
        /// and the funds trial balance must then include the payment and stay balanced.
        /// </summary>
        [Fact]
        public void 仕訳入力の現金払いは収支タブに支出科目で入り収支計算書と資金残高試算表に出る()
        {
            Assert.True(_db.Connected);
            string tag = "収支テスト" + DateTime.Now.ToString("HHmmssfff");
            Func<string, int> item = code => Convert.ToInt32(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'" + code + "'"));
            using (var dialogs = new DialogWatcher())
            {
                // 給料手当 (701) を現金 (101) で支払う
                long id = 仕訳入力(new DateTime(2025, 8, 25), "701", "101", 250000m, tag);
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                // 収支タブ: 借方 給料手当支出 / 貸方 現金、貸借一致
                Assert.Equal(1, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM J仕訳BodyS WHERE id = " + id + " AND DrItemID = " + item("M1010") + " AND CrItemID = " + item("A1010") + " AND 借金額 = 250000 AND 貸金額 = 250000")));
                // No line on this slip's income-and-expenditure tab may have debit and credit
                // amounts that differ, with nulls counted as zero.
                Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM J仕訳BodyS WHERE id = " + id + " AND ISNULL(借金額, 0) <> ISNULL(貸金額, 0)")));

                using (var form = Open(ConstSystem.c_MONTHLY_RPT))
                {
                    var ds = Field<Data.DsPrint>(form, "dsPrint");
                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.CF;
                    var m = Field<ComboBox>(form, "ucComboMonth1");
                    m.SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0 AND StartDate = '2025-08-01'"));
                    Field<ComboBox>(form, "ucComboMonth2").SelectedValue = m.SelectedValue;
                    Key(form, "表 示");
                    // Returns Money3 of the first row with the given 科目ID, with null counted as
                    // zero; First throws if no row has that code.
                    Func<string, decimal> cf = code => ds.usp_MonthlyCF.Where(r => !r.Is科目IDNull() && r.科目ID == code).Select(r => r.IsMoney3Null() ? 0m : r.Money3).First();
                    Assert.True(cf("M") >= 250000m, cf("M").ToString());
                    // 当期収支差額 = 収入 - 支出 (収支の計算式)
                    Assert.Equal(cf("L") - cf("M"), cf("Z10"));

                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.TotalBalanceSheetB;
                    Field<ComboBox>(form, "ucComboMonth1").SelectedValue = m.SelectedValue;
                    Field<ComboBox>(form, "ucComboMonth2").SelectedValue = m.SelectedValue;
                    Key(form, "表 示");
                    // The funds trial balance is checked on each account's own line (補助ID 0): the
                    // salary spending as a debit in Money2, and cash as a credit in Money5.
                    Func<string, DataRow> tb = code => ds.usp_TotalBalanceSheet.Single(r => !r.IsItemIDNull() && r.ItemID == item(code) && Convert.ToInt32(r["補助ID"]) == 0);
                    Assert.True((decimal)tb("M1010")["Money2"] >= 250000m, tb("M1010")["Money2"].ToString());
                    Assert.True((decimal)tb("A1010")["Money5"] >= 250000m, tb("A1010")["Money5"].ToString());
                    var lines = ds.usp_TotalBalanceSheet.Where(r => !r.Is科目性質IDNull() && r.科目性質ID == 2).ToList();
                    // Across all detail rows the funds trial balance's debits (Money2) must equal
                    // its credits (Money5).
                    Assert.Equal(lines.Sum(r => r["Money2"] is DBNull ? 0m : (decimal)r["Money2"]), lines.Sum(r => r["Money5"] is DBNull ? 0m : (decimal)r["Money5"]));
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }

        /// <summary>
        /// The income-and-expenditure line that the entry screen generates for a cash salary
        /// payment must show the 摘要 of the transfer line it came from, in the funds ledger for
        /// input id 821.
        /// </summary>
        [Fact]
        public void 資金収支元帳_仕訳入力で作った収支の行に元の振替の行の摘要が出る()
        {
            Assert.True(_db.Connected);
            string tag = "収支摘要" + DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                // 給料手当 (701) を現金 (101) で支払うと、収支タブに給料手当支出 (821) の行ができる
                long id = 仕訳入力(new DateTime(2025, 11, 12), "701", "101", 180000m, tag);
                using (var form = Open(ConstSystem.c_MOTOCHO_B_DSP))
                {
                    FullYear(form);
                    Field<Ctl.UcKamokuHojyo>(form, "ucKamokuHojyo1").InputID = 821;
                    Key(form, "表 示");
                    var g = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
                    // Single finds the grid row showing this slip id; the slip must appear exactly
                    // once in the ledger.
                    var row = Enumerable.Range(0, g.RowCount).Single(i => Convert.ToString(g.GetValue(i, "labelCellID")) == id.ToString());
                    Assert.Equal(tag, g.GetValue(row, "labelCellTekiyo1"));
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }

        /// <summary>
        /// Enters a 1,620 fee in April and shows the comparative PL for April only, in segment 1.
        /// Its rate must be actual ÷ budget × 100, rounded to two decimals.
        /// </summary>
        [Fact]
        public void 月次帳票印刷_損益計算書の率は実績を予算で割った百分率を小数2桁に丸める()
        {
            Assert.True(_db.Connected);
            // 公1 の会費収益 (当初予算 600,000) に 4 月 1,620 → 0.27%
            Entered("2025-04-15", "A1010", "D1010", 1620m, "率テスト会費");
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MONTHLY_RPT))
            {
                Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.PLComp;
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Field<ComboBox>(form, "ucComboMonth1").SelectedIndex = 0;
                Field<ComboBox>(form, "ucComboMonth2").SelectedIndex = 0;
                Key(form, "表 示");
                var fee = Field<Data.DsPrint>(form, "dsPrint").usp_MonthlyCF.First(r => r.科目名.Trim() == "会費収益");
                // Math.Round uses banker's rounding by default, so a midpoint such as 0.125
                // becomes 0.12. A zero budget in Money1 would throw DivideByZeroException here.
                Assert.Equal(Math.Round(fee.Money3 * 100 / fee.Money1, 2), fee.Ritu);
                // The display string is the rate written as "0.00", for example "0.27".
                Assert.Equal(fee.Ritu.ToString("0.00"), ((string)fee["DspRitu"]).Trim());
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }
    }
}
