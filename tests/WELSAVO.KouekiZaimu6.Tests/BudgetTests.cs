/*
 * Drives the budget and allocation screens end to end under xUnit. Each test builds a screen from
 * the main form's static screen table, then reaches its private controls, grids, datasets and
 * function-key handlers by reflection. It checks the outcome in the database, in the grids, in
 * rendered report output, or in the message boxes that DialogWatcher records. Every test runs in
 * the "program" collection, so xUnit runs them one at a time against one ProgramDatabase and its
 * seed data (公1 当初予算: 会費収益 600,000, 消耗品費 120,000, 通信運搬費 240,000). Many tests undo their own
 * inserts and setting changes in finally blocks so that later tests still see those seeded
 * figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Budget and allocation: the screens opened from the main menu's map and their jobs.</summary>
    [Collection("program")]
    public class BudgetTests
    {
        /// <summary>
        /// Shared collection fixture that xUnit passes to each test instance; the tests themselves
        /// query through the static ProgramDatabase.Scalar.
        /// </summary>
        private readonly ProgramDatabase _db;

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor runs before every test
        /// and resets the static login state and corporate settings that the screens read.
        /// </summary>
        public BudgetTests(ProgramDatabase db)
        {
            _db = db;
            // Configuration is static and outlives single tests, so these values are set again
            // here in case an earlier test changed them.
            Configuration.LoginUserID = 1;
            Configuration.AuthorityLevel = 9;
            // ログオン後に FormMain が読む法人設定
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                // Takes the first corporate-settings row; an empty table makes this indexer throw,
                // so every test in the class fails in its constructor.
                Configuration.RowMHoujin = dt[0];
            }
        }

        /// <summary>
        /// Opens a screen the way the menu would, by calling the factory stored under menuName in
        /// FormMain's private static "screens" dictionary, without building FormMain itself. An
        /// unknown name throws KeyNotFoundException. A missing field gives a null from GetField and
        /// so a NullReferenceException.
        /// </summary>
        private static Form OpenFromMenu(string menuName)
        {
            var screens = (Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Calls the factory, so each call builds a new form instance.
            var form = screens[menuName]();
            form.Show();
            // Pumps pending messages so that Load and Shown handlers, and any message box they
            // raise, finish before the caller inspects the form. Some screens hide or close
            // themselves here, so the returned form need not be visible.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Returns a private instance field, searching from the runtime type up through its base
        /// types. Type.GetField with NonPublic does not return private fields declared on a base
        /// class, so a control declared on a shared base form is only found this way.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(form);
            }
            // Reached only when no type in the chain declares the field, so a renamed control
            // fails loudly instead of returning null.
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Runs a function-key action by passing its procedure name (captions written with an ASCII
        /// space, such as "登 録") to the form's private ActionFnKeyPress. Screens that dispatch
        /// through FKeyClicked use Key instead.
        /// </summary>
        private static void Press(Form form, string procedureName)
        {
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { procedureName });
            // Lets the action's follow-up messages and any dialogs it queues run before the test
            // asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Each menu entry must open a visible screen and show no message box while opening or
        /// closing.
        /// </summary>
        [Theory]
        [InlineData(ConstSystem.c_MENT_BUDGET)]
        [InlineData(ConstSystem.c_BUDGET_INP)]
        [InlineData(ConstSystem.c_HOJYO_BUDGET_INP)]
        [InlineData(ConstSystem.c_BUDGET_PRINT)]
        [InlineData(ConstSystem.c_BUDGETBREAKDOWN_REPORT)]
        [InlineData(ConstSystem.c_MONTHLYBUDGET_UTIWAKE_PRINT)]
        public void メニューから画面が開く(string menuName)
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(menuName);
                // If the screen is not visible, the recorded messages become the failure text,
                // because they usually say why the screen refused to open.
                Assert.True(form.Visible, string.Join("\n", dialogs.Messages));
                form.Close();
                form.Dispose();
                // Checked after Close, so a prompt raised while closing also fails the test.
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// With no slip to allocate or cancel, each allocation screen must end up hidden after
        /// loading and show exactly the one message given for it.
        /// </summary>
        [Theory]
        [InlineData(ConstSystem.c_ALLOCATION_EXEC, "実行可能なデータは存在しません。")]
        [InlineData(ConstSystem.c_ALLOCATION_DELETE, "取消可能なデータは存在しません。")]
        public void 配分する伝票がなければ配分画面は閉じる(string menuName, string message)
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(menuName);
                Assert.False(form.Visible);
                Assert.Equal(new[] { message }, dialogs.Messages);
                // Only Dispose is called because the form is already hidden.
                form.Dispose();
            }
        }

        /// <summary>
        /// Renames the 当初予算 row (BudGetType 0) by editing the bound dataset and registering, then
        /// reads the name back from B予算.
        /// </summary>
        [Fact]
        public void 予算区分設定で名称を登録する()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_MENT_BUDGET);
                // Uses GetField on the exact runtime type instead of Field<T>, so dsBudget must be
                // declared on the screen class itself.
                var ds = (Data.DsBudget)form.GetType().GetField("dsBudget", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // Select returns every matching row and [0] takes the first; the call throws if no
                // row has BudGetType 0.
                ds.B予算.Select("BudGetType = 0")[0]["名称"] = "補正予算";
                Press(form, "登 録");
                // The screen may dispose itself after registering, so either disposed or hidden
                // counts as finished.
                Assert.True(form.IsDisposed || !form.Visible, string.Join("\n", dialogs.Messages));
                Assert.Equal("補正予算", ProgramDatabase.Scalar("SELECT 名称 FROM B予算 WHERE BudGetType = 0"));
            }
        }
    
        [Fact]
        public void 予算入力で事業区分の予算を登録する()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
                // Setting SegCD selects the business segment whose budget is shown; segment 2 is
                // used so that the seeded 公1 figures stay untouched.
                Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 2;
                // 1列目は前年度予算が初期値: 当初予算を選ぶ
                var budget1 = Field<Ctl.UcComboBudget>(form, "ucComboBudget1");
                // Takes the last entry of the combo as 当初予算, so this depends on the order in which
                // the combo lists budget types.
                budget1.SelectedIndex = budget1.Items.Count - 1;
                Press(form, "表 示");
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL");
                // -1 marks "not found"; the loop keeps the last row whose 科目 is D1010.
                int row = -1;
                for (int i = 0; i < grid.RowCount; i++)
                {
                    if ((grid[i, "labelCellKamokuID"].Value as string) == "D1010") row = i;
                }
                // A missing D1010 row usually follows a refused display, so the messages are
                // reported.
                Assert.True(row >= 0, string.Join("\n", dialogs.Messages));
                // Writing Value directly fills the cell without a cell edit, so the test only
                // checks that registering saves the grid's values.
                grid[row, "gcNumCellMoney1"].Value = 345000m;
                Press(form, "登 録");
                form.Close();
                form.Dispose();
                // The sum covers every budget ID of segment 2, so it equals 345,000 only while no
                // other budget in segment 2 holds an amount for D1010.
                Assert.Equal(345000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                    "SELECT SUM(d.予算) FROM B事業区分予算明細 d INNER JOIN M科目 m ON m.ItemID = d.ItemID WHERE d.事業区分ID = 2 AND m.科目ID = N'D1010'")));
            }
        }
    
        /// <summary>
        /// Types the digits through the keyboard so that the first keystroke both starts the edit
        /// and enters "5". If that key were lost, "00000" would be saved and the sum would read 0
        /// instead of 500,000.
        /// </summary>
        [Fact]
        public void 予算入力で打った金額が最初の桁から登録される()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
                Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 2;
                Press(form, "表 示");
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL");
                // First throws if no row has 科目 D1030.
                int row = grid.Rows.First(r => (r.Cells["labelCellKamokuID"].Value as string) == "D1030").Index;
                // 当初予算のセルに打つ：最初のキーで編集が始まり、続くキーは編集中のセルへ
                grid.Focus();
                // The cell becomes current without entering edit mode; Keyboard.Type then supplies
                // the key that starts the edit.
                grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row, "gcNumCellMoney2");
                Keyboard.Type(grid, "500000");
                // 入力中のまま F1 (登録) のボタンを押す
                Field<GrapeCity.Win.Bars.GcFunctionKey>(form, "gcFunctionKey").FunctionKeyButtons[0].PerformClick();
                // Lets the click handler commit the cell that is still being edited and save it
                // before the form is closed.
                Application.DoEvents();
                form.Close();
                form.Dispose();
                // Segment 2 is used again, so this sum also counts any D1030 amount left in
                // segment 2 by an earlier test.
                Assert.Equal(500000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                    "SELECT SUM(d.予算) FROM B事業区分予算明細 d INNER JOIN M科目 m ON m.ItemID = d.ItemID WHERE d.事業区分ID = 2 AND m.科目ID = N'D1030'")));
            }
        }

        [Fact]
        public void 予算書のプレビューに予算額が出る()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGET_PRINT);
                // 損益予算書 (公1 の当初予算 会費収益 600,000 円 = 600 千円)
                Field<ComboBox>(form, "ucComboBudgetReport").SelectedIndex = 1;
                // The private GetReport returns a generator object, and its public GetReport
                // returns the report; both steps are reached by reflection.
                var generate = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                var report = generate.GetType().GetMethod("GetReport").Invoke(generate, null);
                Assert.NotNull(report);
                var type = report.GetType();
                while (type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic) == null) type = type.BaseType;
                // Walks up from the report's runtime type until a type declares the non-public
                // CreateDocument, because GetMethod does not return private methods of base
                // classes. If no type declares it, BaseType eventually becomes null and the loop
                // throws.
                var doc = (JalvoRia.VBReport.Document)type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
                // GetTempFileName creates an empty file; appending ".xlsx" gives a separate path,
                // so SaveAs writes a new workbook next to it.
                var path = System.IO.Path.GetTempFileName() + ".xlsx";
                doc.SaveAs(path);
                using (var book = new ClosedXML.Excel.XLWorkbook(path))
                {
                    // Passes if any used cell on any sheet reads exactly "600", which is 600,000
                    // yen shown in thousands.
                    Assert.Contains(book.Worksheets, ws => ws.CellsUsed().Any(c => c.Value.ToString() == "600"));
                }
                form.Close();
                form.Dispose();
                Assert.Empty(dialogs.Messages);
            }
        }
    
        [Fact]
        public void 予算入力の計は収益と費用の科目を合計する()
        {
            using (var dialogs = new DialogWatcher())
            {
                // 公1 の当初予算: 会費収益 600,000、消耗品費 120,000、通信運搬費 240,000
                var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
                // Segment 1 holds the seeded 当初予算 rows.
                Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 1;
                // 1列目は前年度予算が初期値: 当初予算を選ぶ
                var budget1 = Field<Ctl.UcComboBudget>(form, "ucComboBudget1");
                budget1.SelectedIndex = budget1.Items.Count - 1;
                Press(form, "表 示");
                // The first column footer holds the totals for the first amount column.
                var footer = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL").ColumnFooters[0];
                Assert.Equal(600000m, Convert.ToDecimal(footer.Cells["summaryCellProfit1"].Value));
                // Cost total: 120,000 + 240,000 = 360,000.
                Assert.Equal(360000m, Convert.ToDecimal(footer.Cells["summaryCellCost1"].Value));
                // Balance is revenue minus cost: 600,000 − 360,000 = 240,000.
                Assert.Equal(240000m, Convert.ToDecimal(footer.Cells["summaryCellBalance1"].Value));
                form.Close();
                form.Dispose();
            }
        }
    
        /// <summary>
        /// Inserts a header for segment 3 in the April period with slip number 99901, then a body
        /// row that takes MAX(id) of that header, so the new body row attaches to the header just
        /// inserted. The slip debits E1010 and credits A1020 with 100,001.
        /// </summary>
        [Fact]
        public void 共通の伝票がある月は配分処理で選べる()
        {
            // 共通 (3) の 4 月に給料手当の伝票
            ProgramDatabase.Scalar(@"
INSERT INTO J仕訳Head (事業区分ID, 集計ID, 伝票日付, 伝票番号, 仮登録)
SELECT 3, ID, '2025-04-25', 99901, 0 FROM M集計期間 WHERE [Year] = 2025 AND StartDate = '2025-04-01'
INSERT INTO J仕訳BodyK (id, Seq, DrItemID, CrItemID, 借金額, 貸金額)
SELECT MAX(h.id), 1, (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1010'), (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A1020'), 100001, 100001
FROM J仕訳Head h WHERE h.伝票番号 = 99901");
            // The try/finally removes the inserted slip even when an assertion fails, so the
            // allocation tests that expect no slip still pass.
            try
            {
                using (var dialogs = new DialogWatcher())
                {
                    var form = OpenFromMenu(ConstSystem.c_ALLOCATION_EXEC);
                    Assert.True(form.Visible, string.Join("\n", dialogs.Messages));
                    var ds = Field<Data.DsAllocation>(form, "dsAllocation");
                    // Expects the segment 3 row in the screen's state table to carry
                    // AllocationState 1, the value this test takes to mean the month can be
                    // chosen.
                    Assert.Contains(ds.usp_AllocationStateEverySeg, x => x.SegID == 3 && x.AllocationState == 1);
                    form.Close();
                    form.Dispose();
                    Assert.Empty(dialogs.Messages);
                }
            }
            finally
            {
                // Body rows are deleted first because they are found through the header ids that
                // the second statement removes.
                ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id IN (SELECT id FROM J仕訳Head WHERE 伝票番号 = 99901) DELETE FROM J仕訳Head WHERE 伝票番号 = 99901");
            }
        }
        /// <summary>ウィンドウの中に見えているボタンを押す</summary>
        private static void Click(Form form, string button)
        {
            // Presses a button by field name, but first checks that its Bounds lie inside the
            // form's client area. A button pushed out of view by the layout then fails the test,
            // and the failure text shows both rectangles.
            var b = Field<Button>(form, button);
            Assert.True(form.ClientRectangle.Contains(b.Bounds), button + " " + b.Bounds + " / " + form.ClientSize);
            // PerformClick raises Click only while the button is visible and enabled.
            b.PerformClick();
            Application.DoEvents();
        }

        private static void TickMonth(Form form, int calcID)
        {
            // TickMonth marks every row of the month grid whose calculation ID matches, so if
            // several segments list the same month, all of them are ticked.
            var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow");
            for (int i = 0; i < grid.RowCount; i++)
            {
                // Cell values are converted with Convert.ToInt32, so a boxed number or numeric
                // string both compare.
                if (Convert.ToInt32(grid[i, "labelCellCalcID"].Value) == calcID) grid[i, "checkBoxCellSelect"].Value = true;
            }
        }

        private static void Key(Form form, string caption)
        {
            form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        /// <summary>ActiveReports の帳票を流し、各ページに描いた文字を返す。</summary>
        private static List<string> ReportTexts(GrapeCity.ActiveReports.SectionReport report)
        {
            // Run lays out every page before the pages are read; without it Document.Pages would
            // not hold the rendered pages.
            report.Run();
            var texts = new List<string>();
            foreach (var page in report.Document.Pages)
            {
                // Reads each page's non-public Ops collection, the list of drawing operations.
                var ops = (System.Collections.IEnumerable)typeof(GrapeCity.ActiveReports.Document.Section.Page)
                    .GetProperty("Ops", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                // Each operation's public Text field is collected in drawing order; an operation
                // type without that field makes GetField return null and the loop throw.
                foreach (var op in ops) texts.Add((string)op.GetType().GetField("Text").GetValue(op));
            }
            return texts;
        }

        [Fact]
        public void 補助科目予算入力で補助科目ごとの予算を登録し_印刷する()
        {
            using (var dialogs = new DialogWatcher())
            {
                // The try/finally closes the screen and empties B補助予算 even if an assertion fails.
                var form = OpenFromMenu(ConstSystem.c_HOJYO_BUDGET_INP);
                try
                {
                    // 公1 の当初予算: 通信運搬費 240,000 を電話料 150,000、郵送料 90,000 に分ける
                    Field<Ctl.UcSubSeg>(form, "ucSubSeg1").SegCD = 1;
                    // Takes the BudGetID of the 2025 当初予算 from B予算 instead of relying on the
                    // combo's order.
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget1").SelectedValue =
                        Convert.ToInt32(ProgramDatabase.Scalar("SELECT BudGetID FROM B予算 WHERE [Year] = 2025 AND BudGetType = 0"));
                    Key(form, "表　示");
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL");
                    // The two rows are the sub-accounts of the one item shown; row 0 also carries
                    // that item's budget of 240,000.
                    Assert.Equal(2, grid.RowCount);
                    Assert.Equal(240000m, Convert.ToDecimal(grid[0, "gcNumCellItemBalance"].Value));
                    // Sub-account amounts 150,000 and 90,000 add up to exactly the item budget, so
                    // the register check does not reject them.
                    grid[0, "gcNumCellHojyoBalance"].Value = 150000m;
                    grid[1, "gcNumCellHojyoBalance"].Value = 90000m;
                    Application.DoEvents();
                    // After pumping messages, the grid's sub-account total must read 150,000 +
                    // 90,000 = 240,000.
                    Assert.Equal(240000m, Convert.ToDecimal(grid[0, "gcNumCellHojyoBalanceTotal"].Value));
                    Key(form, "登　録");
                    // Registering must succeed without any prompt, so the failure text lists
                    // whatever was shown.
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    // The sum over both sub-accounts of E1030 in segment 1 must again be 240,000.
                    Assert.Equal(240000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                        "SELECT SUM(b.予算) FROM B補助予算 b INNER JOIN M科目 m ON m.ItemID = b.ItemID WHERE b.事業区分ID = 1 AND m.科目ID = N'E1030'")));

                    // 印刷: 保存した補助科目予算が帳票に出る
                    Key(form, "表　示");
                    // The private GetReport of this screen returns the SectionReport directly.
                    // OwnerForm is set on it before it runs, matching how the screen prepares a
                    // report.
                    var report = (GrapeCity.ActiveReports.SectionReport)form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    ((Report.ARpt.IReportWithProgressBar)report).OwnerForm = form;
                    // Texts come from the laid-out pages, so amounts appear formatted with
                    // thousands separators.
                    var texts = ReportTexts(report);
                    Assert.Contains("電話料", texts);
                    Assert.Contains("150,000", texts);
                    Assert.Contains("90,000", texts);
                    Assert.Contains("240,000", texts);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                    // Clears the whole table so the over-budget test, which expects zero rows,
                    // starts from an empty B補助予算.
                    ProgramDatabase.Scalar("DELETE FROM B補助予算");
                }
            }
        }

        /// <summary>Excel 帳票 (VBReport) を作り、全シートの使用セルの文字を返す。</summary>
        private static List<string> WorkbookTexts(object generate, Action<object, string> save)
        {
            // Same two-step lookup as the preview: the generator's public GetReport builds the
            // VBReport object.
            var report = generate.GetType().GetMethod("GetReport").Invoke(generate, null);
            Assert.NotNull(report);
            // A new path beside an empty temp file, as in the budget-print test.
            var path = System.IO.Path.GetTempFileName() + ".xlsx";
            // The caller decides how to save: the preview document through Preview, or the Excel
            // export through ExportExcel.
            save(report, path);
            using (var book = new ClosedXML.Excel.XLWorkbook(path))
            {
                // Flattens the used cells of all sheets, in ClosedXML's enumeration order, into
                // strings. Tests that read the value a fixed number of cells after a label depend
                // on that order.
                return book.Worksheets.SelectMany(ws => ws.CellsUsed()).Select(c => c.Value.ToString()).ToList();
            }
        }

        /// <summary>プレビューが表示する文書 (CreateDocument) を保存する。</summary>
        private static Action<object, string> Preview(DialogWatcher dialogs)
        {
            // The returned delegate saves exactly what the preview would display, found through
            // the non-public CreateDocument on the report's type or a base type.
            return (report, path) =>
            {
                var type = report.GetType();
                while (type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic) == null) type = type.BaseType;
                var doc = (JalvoRia.VBReport.Document)type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
                // A null document usually comes with an error message box, so the recorded
                // messages form the failure text.
                Assert.True(doc != null, string.Join(" | ", dialogs.Messages));
                doc.SaveAs(path);
            };
        }

        [Fact]
        public void 予算内訳表のプレビューとExcel出力に予算額が出る()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGETBREAKDOWN_REPORT);
                try
                {
                    // 損益予算書の内訳表、当初予算 (公1 会費収益 600,000)
                    Field<ComboBox>(form, "ucComboBudgetBreakDownReport").SelectedIndex = 1;
                    // The PL tab's breakdown control carries its own budget combo and thousand-yen
                    // check box.
                    var pl = Field<Ctl.UcBudgetBreakdown>(form, "ucBudgetBreakdownPL");
                    pl.ucComboBudget1.SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT BudGetID FROM B予算 WHERE [Year] = 2025 AND BudGetType = 0"));
                    // With thousand-yen off, 600,000 appears as a full yen amount and is compared
                    // after removing commas.
                    pl.checkBoxThousandYen.Checked = false;
                    Application.DoEvents();
                    // Reads the workbook the preview shows; the Excel export below goes through
                    // GetReport2 and ExportExcel(path, false) and must show the same amount.
                    var shown = WorkbookTexts(form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null), Preview(dialogs));
                    Assert.Contains(shown, t => t.Replace(",", "") == "600000");
                    // Excel出力 (保存先の指定を除いて画面と同じ処理)
                    var exported = WorkbookTexts(form.GetType().GetMethod("GetReport2", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null),
                        (report, path) => report.GetType().GetMethod("ExportExcel", new[] { typeof(string), typeof(bool) }).Invoke(report, new object[] { path, false }));
                    // The exported workbook must show the same 600,000 as the preview.
                    Assert.Contains(exported, t => t.Replace(",", "") == "600000");
                    // 科目名は一つのセルに一度だけ (前後は字下げの空白)
                    Assert.Contains(exported, t => t.Trim() == "会費収益");
                    // Neither the preview nor the export may raise a message box.
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        /// <summary>
        /// Counts cells equal to 600,000 in the breakdown preview, then copies every 2025 print
        /// setting into 2024 with HideMoney = 1 and counts again. The counts must match, so
        /// hidden-money settings of another year may not blank rows in the 2025 report.
        /// </summary>
        [Fact]
        public void 予算内訳表は他の年度の印刷設定で金額を隠した行にも予算額を出す()
        {
            // 損益予算書の内訳表、当初予算に出る 600,000 (公1 会費収益) の数
            Func<int> count = () =>
            {
                // Each call opens, reads and closes its own screen, so the second count reflects
                // the settings inserted in between.
                using (var dialogs = new DialogWatcher())
                {
                    var form = OpenFromMenu(ConstSystem.c_BUDGETBREAKDOWN_REPORT);
                    try
                    {
                        Field<ComboBox>(form, "ucComboBudgetBreakDownReport").SelectedIndex = 1;
                        var pl = Field<Ctl.UcBudgetBreakdown>(form, "ucBudgetBreakdownPL");
                        pl.ucComboBudget1.SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT BudGetID FROM B予算 WHERE [Year] = 2025 AND BudGetType = 0"));
                        pl.checkBoxThousandYen.Checked = false;
                        Application.DoEvents();
                        var shown = WorkbookTexts(form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null), Preview(dialogs));
                        Assert.Empty(dialogs.Messages);
                        // Counts instead of checking presence, so even one row losing its amount
                        // changes the result.
                        return shown.Count(t => t.Replace(",", "") == "600000");
                    }
                    finally
                    {
                        form.Close();
                        form.Dispose();
                    }
                }
            };
            // The first count is taken before the 2024 rows exist.
            int before = count();
            // 2024 年度の印刷設定は全行の金額を隠す
            ProgramDatabase.Scalar("INSERT INTO P印刷 ([Year], 帳票, Group1, Sort, HideMoney) SELECT 2024, 帳票, Group1, Sort, 1 FROM P印刷 WHERE [Year] = 2025");
            // The try/finally removes the 2024 rows even if the counts differ.
            try
            {
                Assert.Equal(before, count());
            }
            finally
            {
                // Only 2024 rows are deleted, leaving the seeded 2025 settings in place.
                ProgramDatabase.Scalar("DELETE FROM P印刷 WHERE [Year] = 2024");
            }
        }

        [Fact]
        public void 事業グループ単位予算内訳表のプレビューに予算額が出る()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_MONTHLYBUDGET_UTIWAKE_PRINT);
                try
                {
                    // 損益、公益目的事業グループの当初予算 (公1 事業費 = 消耗品費 120,000 + 通信運搬費 240,000)
                    Field<ComboBox>(form, "ucComboBudgetBreakDownReport").SelectedIndex = 1;
                    // Selecting value 1 picks the business group whose columns are 公1, 公2 and 共通,
                    // as the comments here describe.
                    Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = 1;
                    Field<Ctl.UcBudgetBreakdown>(form, "ucBudgetBreakdownPL").ucComboBudget1.SelectedValue =
                        Convert.ToInt32(ProgramDatabase.Scalar("SELECT BudGetID FROM B予算 WHERE [Year] = 2025 AND BudGetType = 0"));
                    Application.DoEvents();
                    // Preview output of the group breakdown as cell strings.
                    var shown = WorkbookTexts(form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null), Preview(dialogs));
                    // The segment heading must appear as one cell with exactly this text.
                    Assert.Contains("公1 普及事業", shown);
                    // 公1 事業費 in thousands-free yen: 120,000 + 240,000 = 360,000.
                    Assert.Contains(shown, t => t.Replace(",", "") == "360000");
                    // グループ (公1・公2・共通) の当期経常増減額 = 収益 - 費用 (計算式の科目の予算): 事業区分の 3 列の後の合計の列
                    var profit = Convert.ToDecimal(ProgramDatabase.Scalar("SELECT SUM(CASE WHEN m.科目ID LIKE N'D%' THEN d.予算 ELSE -d.予算 END) FROM B事業区分予算明細 d " +
                        "INNER JOIN M科目 m ON m.ItemID = d.ItemID INNER JOIN B予算 b ON b.BudGetID = d.BudGetID WHERE b.[Year] = 2025 AND b.BudGetType = 0 AND m.科目性質ID = 2 AND (m.科目ID LIKE N'D%' OR m.科目ID LIKE N'E%')"));
                    // Revenue items (D…) count positive and cost items (E…) negative across all
                    // segments of the 2025 当初予算. With only the seed rows matching, that is 600,000
                    // − 120,000 − 240,000 = 240,000. The value sits four cells after the "当期経常増減額"
                    // label, after the three segment columns, and ToString("0") writes it without
                    // separators.
                    Assert.Equal(profit.ToString("0"), shown[shown.FindIndex(t => t.Trim() == "当期経常増減額") + 4].Replace(",", ""));
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        /// <summary>モーダルで開く画面 T を、表示されたところで操作して閉じる。操作中の例外を返す。</summary>
        internal static List<Exception> WhenShown<T>(Action<T> act) where T : Form
        {
            // The list is filled later on the UI thread, so callers check it only after the action
            // that opened the dialog has returned.
            var errors = new List<Exception>();
            // A modal dialog blocks the Press or Key that opened it, but its message loop still
            // dispatches this WinForms timer, so the tick can find and drive the dialog from
            // inside that loop.
            var timer = new Timer { Interval = 100 };
            // The handler is attached before the caller opens the dialog, so the first tick after
            // the dialog appears handles it.
            timer.Tick += (sender, e) =>
            {
                // Only a visible form of type T is taken, so a hidden instance left in OpenForms
                // is ignored.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Until the dialog shows, each tick returns and the timer keeps polling every 100
                // ms.
                if (dialog == null) return;
                // Stopping and disposing the timer first ensures act runs once even if it pumps
                // messages itself.
                timer.Stop();
                timer.Dispose();
                // Exceptions, including failed assertions, are collected because throwing from
                // inside the modal loop would not reach the test method.
                try { act(dialog); }
                catch (Exception ex) { errors.Add(ex); }
                finally { if (!dialog.IsDisposed && dialog.Visible) dialog.Close(); }
            };
            // Started before returning, so the caller must open the dialog next for the tick to
            // find it.
            timer.Start();
            return errors;
        }

        private static int BudgetID(int budgetType)
        {
            // Looks up the 2025 budget of the given BudGetType. The tests use 0 for 当初予算 and -1
            // for 前年度予算, as their comments state.
            return Convert.ToInt32(ProgramDatabase.Scalar("SELECT BudGetID FROM B予算 WHERE [Year] = 2025 AND BudGetType = " + budgetType));
        }

        /// <summary>予算入力を開き、公1 の 金額1 = 当初予算、金額2 = 前年度予算 を表示する。</summary>
        private static Form ShowBudgetInput(bool money1Input = false)
        {
            // Each call opens a fresh budget-input screen.
            var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
            // Passing true lets the tests type into the 金額1 column of the grids.
            Field<CheckBox>(form, "checkBoxMoney1Input").Checked = money1Input;
            Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 1;
            Field<Ctl.UcComboBudget>(form, "ucComboBudget1").SelectedValue = BudgetID(0);
            // Column 2 shows 前年度予算 (type −1) so that copy and difference tests have two separate
            // budgets.
            Field<Ctl.UcComboBudget>(form, "ucComboBudget2").SelectedValue = BudgetID(-1);
            // The remarks column must use the budget of 金額1 or 金額2; here it matches 金額1, which
            // passes the check that the validation test exercises.
            Field<Ctl.UcComboBudget>(form, "ucComboBudget3").SelectedValue = BudgetID(0);
            // Displays the grids only after all the selections above are set.
            Press(form, "表 示");
            return form;
        }

        [Fact]
        public void 予算入力で注記を登録し_予算金額を他の予算区分へ複写する()
        {
            using (var dialogs = new DialogWatcher())
            {
                // The try/finally closes the screen and removes the copied 前年度予算 rows and every
                // note, even on failure.
                var form = ShowBudgetInput();
                try
                {
                    // F3 注記入力: 当初予算の損益の注記を書いて登録する (予算書印刷が読む B事業区分予算管理 へ。決算の注記 BCyuuki には書かない)
                    var errors = WhenShown<Budget.DialogCyuukiInput>(dialog =>
                    {
                        // Inside the dialog the note is attached to 当初予算; the handler then
                        // registers, which closes the dialog.
                        Field<Ctl.UcComboBudget>(dialog, "ucComboBudget1").SelectedValue = BudgetID(0);
                        Field<GrapeCity.Win.Editors.GcTextBox>(dialog, "gcTextBox1").Text = "公1 の予算注記";
                        Press(dialog, "登 録");
                    });
                    // Opens the note dialog modally; this call returns only after the WhenShown
                    // handler has registered and the dialog has closed.
                    Press(form, "注記入力");
                    // Any exception thrown inside the handler is reported here.
                    Assert.Empty(errors);
                    // The note is stored for budget 当初予算, segment 1 and the PL budget type, the
                    // row that budget printing reads.
                    Assert.Equal("公1 の予算注記", ProgramDatabase.Scalar(
                        "SELECT 注記 FROM B事業区分予算管理 WHERE BudGetID = " + BudgetID(0) + " AND 事業区分ID = 1 AND BudGetType = " + (int)BudGetType.PL));
                    // BCyuuki must stay empty; it holds no rows in the seed data.
                    Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM BCyuuki")));
                    // 予算書印刷 (損益、公1、金額列1 当初予算・金額列2 日付のない前年度予算、注記を印刷する) に当初予算の注記が載る
                    var print = OpenFromMenu(ConstSystem.c_BUDGET_PRINT);
                    // The PL print control keeps its check boxes as stored settings, so the
                    // current state is saved here and restored in finally.
                    var pl = Field<Ctl.UcBudgetPrint>(print, "ucBudgetPrintPL");
                    // Saves the note check box before the test turns it on.
                    bool printNote = pl.checkBoxPrintNote.Checked;
                    try
                    {
                        Field<ComboBox>(print, "ucComboBudgetReport").SelectedIndex = 1;
                        Field<Ctl.UcSelectKbn2>(print, "ucSelectKbn").SelectedSegID = 1;
                        Field<Ctl.UcComboBudget>(print, "ucComboBudget1").SelectedValue = BudgetID(0);
                        Field<Ctl.UcComboBudget>(print, "ucComboBudget2").SelectedValue = BudgetID(-1);
                        // Turned on so that the printed budget includes the note.
                        pl.checkBoxPrintNote.Checked = true;
                        Application.DoEvents();
                        // Passes if any cell contains the note text, since the note may share a
                        // cell with other text.
                        Assert.Contains(WorkbookTexts(print.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(print, null), Preview(dialogs)),
                            t => t.Contains("公1 の予算注記"));
                    }
                    finally
                    {
                        // Restored before the screen closes, so the stored setting keeps its
                        // original value.
                        pl.checkBoxPrintNote.Checked = printNote;
                        print.Close();
                        print.Dispose();
                    }

                    // F6 予算金額複写: 当初予算の金額を前年度予算の列へ写して登録する (前年度予算は当初予算より前の BudGetID なので確認が出る)
                    Press(form, "予算金額複写");
                    // Two messages in order: the warning that the copy goes to an earlier budget,
                    // then completion. The second shows that the watcher's answer to the warning
                    // let the copy go ahead.
                    Assert.Equal(new[] { "以前の補正予算に複写しようとしています。\r\n本当によろしいですか？", "処理が終了しました" }, dialogs.Messages);
                    // The copy changes only the grid, so it is saved by registering.
                    Press(form, "登 録");
                    // The copied 前年度予算 for D1010 must equal the 当初予算 amount of 600,000.
                    Assert.Equal(600000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                        "SELECT d.予算 FROM B事業区分予算明細 d INNER JOIN M科目 m ON m.ItemID = d.ItemID WHERE d.BudGetID = " + BudgetID(-1) + " AND d.事業区分ID = 1 AND m.科目ID = N'D1010'")));
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                    // Removes every 前年度予算 row (the copy wrote all items) and clears the notes of
                    // every budget row.
                    ProgramDatabase.Scalar("DELETE FROM B事業区分予算明細 WHERE BudGetID = " + BudgetID(-1) + " UPDATE B事業区分予算管理 SET 注記 = NULL");
                }
            }
        }

        [Fact]
        public void 予算反映で損益の予算を結び付いた収支科目へ写し_登録する()
        {
            using (var dialogs = new DialogWatcher())
            {
                // 金額1 must be typable so that the PL amount can be set before reflecting.
                var form = ShowBudgetInput(money1Input: true);
                try
                {
                    // 損益タブで受取寄付金の当初予算を入れ、F5 予算反映で損益から収支へ金額1 と備考を反映する (→ 寄付金収入)
                    var pl = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL");
                    // Single throws unless exactly one row of the PL grid has 科目 D1030.
                    pl[Enumerable.Range(0, pl.RowCount).Single(i => (pl[i, "labelCellKamokuID"].Value as string) == "D1030"), "gcNumCellMoney1"].Value = 50000m;
                    // The handler chooses PL → CF, amount 1 only, plus remarks; amount 2 is
                    // switched off so that only column 1 changes.
                    var errors = WhenShown<Budget.DialogBudgetReflection>(dialog =>
                    {
                        Field<RadioButton>(dialog, "radioButtonPLtoCF").Checked = true;
                        Field<CheckBox>(dialog, "checkBoxMoney1").Checked = true;
                        Field<CheckBox>(dialog, "checkBoxMoney2").Checked = false;
                        Field<CheckBox>(dialog, "checkBoxRemark").Checked = true;
                        Press(dialog, "実 行");
                    });
                    // Blocks until the reflection dialog has run and closed.
                    Press(form, "予算反映");
                    Assert.Empty(errors);
                    var cf = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowCF");
                    // L1030 is the 収支 item that the test's comment names as the target for 受取寄付金.
                    int row = Enumerable.Range(0, cf.RowCount).Single(i => (cf[i, "labelCellKamokuID"].Value as string) == "L1030");
                    Assert.Equal(50000m, Convert.ToDecimal(cf[row, "gcNumCellMoney1"].Value));
                    Press(form, "登 録");
                    // The reflection reports its own completion, then registering asks once; no
                    // other message may appear.
                    Assert.Equal(new[] { "予算を反映させました。", "登録します" }, dialogs.Messages);
                    // The reflected amount is saved under 当初予算 for segment 1.
                    Assert.Equal(50000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                        "SELECT d.予算 FROM B事業区分予算明細 d INNER JOIN M科目 m ON m.ItemID = d.ItemID WHERE d.BudGetID = " + BudgetID(0) + " AND d.事業区分ID = 1 AND m.科目ID = N'L1030'")));
                }
                finally
                {
                    // Closing first lets the cleanup below run without the screen holding data.
                    form.Close();
                    form.Dispose();
                    // 登録で書いた行を消し、種データ (公1 当初予算の 3 科目) に戻す
                    ProgramDatabase.Scalar("DELETE FROM B事業区分予算明細 WHERE 事業区分ID = 1 AND (BudGetID = " + BudgetID(-1) + " OR BudGetID = " + BudgetID(0) +
                        " AND ItemID NOT IN (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID IN (N'D1010', N'E1020', N'E1030')))");
                }
            }
        }

        [Fact]
        public void 予算入力で金額1と金額2が同じ予算区分なら_フッタの金額をもう一方の列へ写す()
        {
            using (var dialogs = new DialogWatcher())
            {
                // The try/finally closes the screen even if an assertion fails.
                var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
                try
                {
                    Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 1;
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget1").SelectedValue = BudgetID(0);
                    // Both amount columns show the same 当初予算, the case in which footer amounts are
                    // mirrored between columns.
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget2").SelectedValue = BudgetID(0);
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget3").SelectedValue = BudgetID(0);
                    Press(form, "表 示");
                    var pl = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL").ColumnFooters[0];
                    var cf = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowCF").ColumnFooters[0];
                    // Sets the PL footer in column 2; the assertion below reads column 1, so this
                    // direction goes 2 → 1.
                    pl.Cells["gcNumCellGeneralProperty2"].Value = 1000m;
                    // The CF footer is set in column 1 and read in column 2, covering the other
                    // direction.
                    cf.Cells["gcNumCellBalance1"].Value = 2000m;
                    Assert.Equal(1000m, Convert.ToDecimal(pl.Cells["gcNumCellGeneralProperty1"].Value));
                    Assert.Equal(2000m, Convert.ToDecimal(cf.Cells["gcNumCellBalance2"].Value));
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void 予算反映は空にした金額と備考を0と空欄として写す()
        {
            using (var dialogs = new DialogWatcher())
            {
                // Nothing is registered in this test, so the database needs no cleanup.
                var form = ShowBudgetInput(money1Input: true);
                try
                {
                    // 会費収益の金額1と備考を消し、損益から収支へ反映する: 会費収入の 1,234 と備考は 0 と空欄になる
                    var pl = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL");
                    var cf = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowCF");
                    // Source row D1010 in PL and target row L1010 in CF; Single requires each to
                    // appear exactly once.
                    int from = Enumerable.Range(0, pl.RowCount).Single(i => (pl[i, "labelCellKamokuID"].Value as string) == "D1010");
                    int to = Enumerable.Range(0, cf.RowCount).Single(i => (cf[i, "labelCellKamokuID"].Value as string) == "L1010");
                    // Gives the target non-empty values first, so an unchanged 1,234 or remark
                    // would show that blanks were skipped.
                    cf[to, "gcNumCellMoney1"].Value = 1234m;
                    cf[to, "gcTextCellBiko1"].Value = "収支の備考";
                    // Null is the emptied state of a numeric and a text cell.
                    pl[from, "gcNumCellMoney1"].Value = null;
                    pl[from, "gcTextCellBiko1"].Value = null;
                    // Amount 2 is left at the dialog's own setting; only amount 1 and remarks are
                    // checked.
                    var errors = WhenShown<Budget.DialogBudgetReflection>(dialog =>
                    {
                        Field<RadioButton>(dialog, "radioButtonPLtoCF").Checked = true;
                        Field<CheckBox>(dialog, "checkBoxMoney1").Checked = true;
                        Field<CheckBox>(dialog, "checkBoxRemark").Checked = true;
                        Press(dialog, "実 行");
                    });
                    // Blocks until the reflection dialog has run and closed.
                    Press(form, "予算反映");
                    Assert.Empty(errors);
                    // An empty source amount arrives as 0 instead of leaving 1,234.
                    Assert.Equal(0m, Convert.ToDecimal(cf[to, "gcNumCellMoney1"].Value));
                    // An empty source remark arrives as an empty string instead of null.
                    Assert.Equal("", cf[to, "gcTextCellBiko1"].Value);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void 予算ロック中の事業区分は予算入力で登録できない()
        {
            // Locks the 2025 budget of segment 1 before the screen opens and displays that
            // segment.
            ProgramDatabase.Scalar("INSERT INTO LockBudGet ([Year], 事業区分ID, IsLocked) VALUES (2025, 1, 1)");
            using (var dialogs = new DialogWatcher())
            {
                var form = ShowBudgetInput();
                try
                {
                    // 登録・削除・予算反映・金額複写のキーは使えず、明細は参照のみ
                    var keys = Field<GrapeCity.Win.Bars.GcFunctionKey>(form, "gcFunctionKey").FunctionKeyButtons;
                    // F1 (register) and F2 must be disabled while the segment is locked.
                    Assert.False(keys[0].Enabled);
                    Assert.False(keys[1].Enabled);
                    // The PL detail grid becomes read-only.
                    Assert.True(Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL").ReadOnly);
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                    // Removes every lock row so other tests can register.
                    ProgramDatabase.Scalar("DELETE FROM LockBudGet");
                }
            }
        }

        [Fact]
        public void 予算入力は事業区分と備考の予算区分がなければ表示しない()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
                try
                {
                    // First display attempt with no segment, which must be refused.
                    Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = null;
                    // Must raise the segment message and leave the grid empty.
                    Press(form, "表 示");
                    Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 1;
                    // 備考の予算区分 (当初予算) が金額1・金額2 (前年度予算) のどちらでもない
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget1").SelectedValue = BudgetID(-1);
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget2").SelectedValue = BudgetID(-1);
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget3").SelectedValue = BudgetID(0);
                    // Second attempt: the remarks budget (当初予算) matches neither amount column,
                    // both set to 前年度予算.
                    Press(form, "表 示");
                    // Exactly the two refusals, in order, and nothing else.
                    Assert.Equal(new[] { "事業区分を入力して下さい。", "備考は金額1、金額2いずれかの予算区分を選択して下さい。" }, dialogs.Messages);
                    // Neither attempt may fill the grid.
                    Assert.Equal(0, Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL").RowCount);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void 補助科目予算の計が科目の予算額を超えると登録しない()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_HOJYO_BUDGET_INP);
                try
                {
                    // 通信運搬費 240,000 に対して 150,000 + 100,000
                    Field<Ctl.UcSubSeg>(form, "ucSubSeg1").SegCD = 1;
                    // Segment 1's 通信運搬費 has a 240,000 budget with two sub-accounts.
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget1").SelectedValue = BudgetID(0);
                    Key(form, "表　示");
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL");
                    // 150,000 + 100,000 = 250,000, which exceeds the item's 240,000.
                    grid[0, "gcNumCellHojyoBalance"].Value = 150000m;
                    grid[1, "gcNumCellHojyoBalance"].Value = 100000m;
                    Application.DoEvents();
                    // Registering must stop at the over-budget check.
                    Key(form, "登　録");
                    // Exactly one message, the over-budget warning.
                    Assert.Equal(new[] { "補助予算計が予算額よりも高く設定されています。" }, dialogs.Messages);
                    // Nothing is written, so B補助予算 stays empty as the earlier test left it.
                    Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM B補助予算")));
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void 補助科目予算入力でプレビュー前の保存を断ると_中止で破棄を確かめる()
        {
            // Every message box is answered with Cancel, which the screen treats as "no".
            using (var dialogs = new DialogWatcher { Answer = text => DialogResult.Cancel }) // 「いいえ」(mono では Cancel のボタン)
            {
                var form = OpenFromMenu(ConstSystem.c_HOJYO_BUDGET_INP);
                try
                {
                    Field<Ctl.UcSubSeg>(form, "ucSubSeg1").SegCD = 1;
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget1").SelectedValue = BudgetID(0);
                    Key(form, "表　示");
                    // A changed amount makes the screen ask to save before previewing.
                    Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL")[0, "gcNumCellHojyoBalance"].Value = 1000m;
                    // The save prompt is declined, so the amount stays unsaved.
                    Key(form, "プレビュー");
                    // Cancelling with unsaved input asks whether to discard it.
                    Key(form, "中　止");
                    // Exactly these two prompts in order; declining the save may not lead to any
                    // further message.
                    Assert.Equal(new[] { "印刷を行う前にデータを保存します。宜しいですか？", "入力中の内容は破棄されます。よろしいですか？" }, dialogs.Messages);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void 配分処理で共通の給料を配分率で配分し_配分取消で消す()
        {
            // A time-based tag makes the slip's 摘要 unique, so queries find this run's slip even if
            // earlier ones remain.
            string tag = DateTime.Now.ToString("HHmmssfff");
            // ID of the May 2025 period, used to tick the month and to clean up.
            int calcID = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND StartDate = '2025-05-01'"));
            // Query template whose {0} receives the select list. It covers live (UsedSW = 1) slips
            // whose Allocation_id points at this run's source slip.
            string slips = "SELECT {0} FROM J仕訳Head h JOIN J仕訳BodyK b ON b.id = h.id WHERE h.UsedSW = 1 AND h.Allocation_id = (SELECT id FROM J仕訳BodyK WHERE 摘要1 = N'給料" + tag + "')";
            // Every form opened is collected so that finally can close the ones still open.
            var forms = new List<Form>();
            using (var dialogs = new DialogWatcher())
            {
                try
                {
                    // 共通 (3) の 5 月に給料手当 100,001 円を仕訳入力で登録
                    var slip = new Dayly.FormSlipInpNormal2();
                    // The slip-entry screen is built directly instead of through the menu.
                    forms.Add(slip);
                    slip.Show();
                    Application.DoEvents();
                    // Segment 3 (共通) is the allocating segment.
                    Field<Ctl.UcSubSeg>(slip, "ucSeg1").SegCD = 3;
                    // Starts a new slip before filling its fields.
                    slip.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slip, new object[] { "新規入力" });
                    Field<Ctl.UcDate_MD>(slip, "ucDate_MD1").YMD = new DateTime(2025, 5, 25);
                    // 現金に収支科目の紐付けがないため、収支は手入力 (空) にする
                    Field<CheckBox>(slip, "checkBoxCF").Checked = true;
                    // Both sides are typed as item codes: 701 on the debit side, 101 on the credit
                    // side.
                    var g = Field<Ctl.UcSlipDetailNomal>(slip, "ucSlipDetail").gcMultiRowFurikae;
                    g.SetValue(0, "gcTextCellKariKamoku", "701");
                    g.SetValue(0, "gcTextCellKasiKamoku", "101");
                    g.SetValue(0, "gcNumCellKariMoney", 100001m);
                    g.SetValue(0, "gcNumCellKasiMoney", 100001m);
                    g.SetValue(0, "gcTextCellTekiyo1", "給料" + tag);
                    Application.DoEvents();
                    // Registers the slip; no message box is allowed.
                    slip.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slip, new object[] { "登　録" });
                    Application.DoEvents();
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));

                    // 配分処理: 共通を選び、5 月にチェックして自動採番で実行
                    var form = OpenFromMenu(ConstSystem.c_ALLOCATION_EXEC);
                    forms.Add(form);
                    // Chooses segment 3 as the allocating segment.
                    Field<ComboBox>(form, "ucComboSubSegAllocation1").SelectedValue = 3;
                    // Wizard pages are stepped with visible buttons: two pages, tick the month,
                    // three more pages, then execute.
                    Click(form, "buttonNext");
                    Click(form, "buttonNext");
                    // Ticks May for every segment listed, which here is only segment 3.
                    TickMonth(form, calcID);
                    Click(form, "buttonNext");
                    Click(form, "buttonNext");
                    Click(form, "buttonNext");
                    Click(form, "buttonEnter");
                    // Exactly one completion message.
                    Assert.Equal(new[] { "処理が終了しました。" }, dialogs.Messages);
                    // 共通の逆仕訳と、公1 60% (端数を受ける)・公2 40% の配分伝票
                    Func<string, decimal> sum = where => Convert.ToDecimal(ProgramDatabase.Scalar(string.Format(slips, "SUM(b.借金額)") + " AND " + where));
                    // The reverse slip in segment 3 moves the whole 100,001 back, debiting the
                    // source's credit item.
                    Assert.Equal(100001m, sum("h.事業区分ID = 3 AND h.ReverseSlip = 1 AND b.DrItemID = (SELECT CrItemID FROM J仕訳BodyK WHERE 摘要1 = N'給料" + tag + "')"));
                    // 60% of 100,001 is 60,000.6 and 40% is 40,000.4; 公1 takes the remainder, so
                    // 60,001 + 40,000 = 100,001.
                    Assert.Equal(60001m, sum("h.事業区分ID = 1"));
                    Assert.Equal(40000m, sum("h.事業区分ID = 2"));
                    // 公2 の配分伝票は仕訳検索に出る
                    var search = OpenFromMenu(ConstSystem.c_SLIP_SEARCH);
                    forms.Add(search);
                    // Searches segment 2 slips one slip at a time.
                    Field<Ctl.UcSearchSlip>(search, "ucSearchSlip1").SegID = 2;
                    Key(search, "伝票単位検索");
                    // Highest id among segment 2's allocation slips from this run.
                    long allocated = Convert.ToInt64(ProgramDatabase.Scalar(string.Format(slips, "MAX(h.id)") + " AND h.事業区分ID = 2"));
                    // The allocated slip must appear among the search results.
                    Assert.Contains(Field<Data.DsSlip>(search, "dsSlip").usp_SlipSearch, r => r.id == allocated);
                    form.Close();
                    // Cleared so the next step sees only its own messages.
                    dialogs.Messages.Clear();

                    // 配分済みの月は再び配分できない
                    form = OpenFromMenu(ConstSystem.c_ALLOCATION_EXEC);
                    forms.Add(form);
                    // The month is already allocated, so reopening finds nothing to run.
                    Assert.Equal(new[] { "実行可能なデータは存在しません。" }, dialogs.Messages);
                    dialogs.Messages.Clear();

                    // 配分取消: 共通の 5 月を取り消すと配分伝票は消える
                    form = OpenFromMenu(ConstSystem.c_ALLOCATION_DELETE);
                    forms.Add(form);
                    // The cancel wizard starts with one page before the segment selection.
                    Click(form, "buttonNext");
                    Field<ComboBox>(form, "ucComboSubSegAllocation1").SelectedValue = 3;
                    Click(form, "buttonNext");
                    TickMonth(form, calcID);
                    Click(form, "buttonNext");
                    Click(form, "buttonEnter");
                    // Only the first message is checked.
                    Assert.Equal("配分取消が終了しました。", dialogs.Messages.FirstOrDefault());
                    // Cancelling removes every allocation slip from this run, including segment
                    // 3's reverse slip.
                    Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar(string.Format(slips, "COUNT(*)"))));
                    // The management row for segment 3 in May must be gone as well.
                    Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM JAllocationManage WHERE SegID = 3 AND CalcID = " + calcID)));
                }
                finally
                {
                    // Forms already disposed, such as screens that closed themselves, are skipped.
                    foreach (var f in forms) { if (!f.IsDisposed) { f.Close(); f.Dispose(); } }
                    // Removes all of segment 3's May slips, including the source slip entered
                    // here.
                    ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id IN (SELECT id FROM J仕訳Head WHERE 事業区分ID = 3 AND 集計ID = " + calcID + ") DELETE FROM J仕訳Head WHERE 事業区分ID = 3 AND 集計ID = " + calcID);
                }
            }
        }

        [Fact]
        public void 配分取消は選んだ配分部門の配分伝票だけを消す()
        {
            // Unique tag for this run's 摘要, as in the previous test.
            string tag = DateTime.Now.ToString("HHmmssfff");
            int calcID = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND StartDate = '2025-05-01'"));
            // Start at 0 so that the cleanup SQL stays valid even if a slip was never entered.
            long src2 = 0, src3 = 0;
            var forms = new List<Form>();
            // 公2 も配分部門にして、消耗品費 (702) を 公1 へ 100% 配分する
            ProgramDatabase.Scalar("UPDATE M事業区分 SET AllocationSeg = 1 WHERE ID = 2 INSERT INTO MAllocationHead (SegID, ItemID, HojyoID) SELECT 2, ItemID, NULL FROM M科目 WHERE [Year] = 2025 AND 入力ID = 702");
            // Allocates segment 2's 702 item 100% to segment 1, with RoundUp set to 1.
            ProgramDatabase.Scalar("INSERT INTO MAllocationBody (SettingID, AllocationSegID, AllocationItemID, AllocationHojyoID, Allocation, RoundUp) SELECT SettingID, 1, ItemID, NULL, 100, 1 FROM MAllocationHead WHERE SegID = 2");
            // 月の一覧には配分部門ごとの行があるので、選んだ部門の 5 月だけにチェックする
            Action<Form, int> tick = (form, seg) =>
            {
                // Unlike TickMonth, this ticks only rows of the chosen segment. It pairs grid row
                // i with dataset row i, so it depends on the grid listing rows in the dataset's
                // order.
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow");
                var states = Field<Data.DsAllocation>(form, "dsAllocation").usp_AllocationStateEverySeg;
                for (int i = 0; i < grid.RowCount; i++)
                {
                    // Both segments list May once both are allocating segments, so the segment
                    // must match as well as the period.
                    if (states[i].SegID == seg && Convert.ToInt32(states[i]["CalcID"]) == calcID) grid[i, "checkBoxCellSelect"].Value = true;
                }
            };
            // The try/finally cleans up by slip id, so only this run's slips are deleted.
            using (var dialogs = new DialogWatcher())
            {
                try
                {
                    // 5 月の伝票を仕訳入力で登録 (収支は手入力で空)
                    Func<int, string, string, long> enter = (seg, kari, tekiyo) =>
                    {
                        var slip = new Dayly.FormSlipInpNormal2();
                        forms.Add(slip);
                        slip.Show();
                        Application.DoEvents();
                        Field<Ctl.UcSubSeg>(slip, "ucSeg1").SegCD = seg;
                        slip.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slip, new object[] { "新規入力" });
                        Field<Ctl.UcDate_MD>(slip, "ucDate_MD1").YMD = new DateTime(2025, 5, 25);
                        Field<CheckBox>(slip, "checkBoxCF").Checked = true;
                        var g = Field<Ctl.UcSlipDetailNomal>(slip, "ucSlipDetail").gcMultiRowFurikae;
                        g.SetValue(0, "gcTextCellKariKamoku", kari);
                        g.SetValue(0, "gcTextCellKasiKamoku", "101");
                        g.SetValue(0, "gcNumCellKariMoney", 30000m);
                        g.SetValue(0, "gcNumCellKasiMoney", 30000m);
                        g.SetValue(0, "gcTextCellTekiyo1", tekiyo);
                        Application.DoEvents();
                        slip.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slip, new object[] { "登　録" });
                        Application.DoEvents();
                        Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                        // Returns the J仕訳BodyK id of the entered slip. As the insert in the 共通
                        // test shows, that column holds the header id, so the value serves as both
                        // the source header id and the Allocation_id carried by allocation slips.
                        return Convert.ToInt64(ProgramDatabase.Scalar("SELECT id FROM J仕訳BodyK WHERE 摘要1 = N'" + tekiyo + "'"));
                    };
                    // 配分処理: 配分部門を選び、5 月にチェックして自動採番で実行
                    Action<int> allocate = seg =>
                    {
                        var form = OpenFromMenu(ConstSystem.c_ALLOCATION_EXEC);
                        forms.Add(form);
                        Field<ComboBox>(form, "ucComboSubSegAllocation1").SelectedValue = seg;
                        Click(form, "buttonNext");
                        Click(form, "buttonNext");
                        tick(form, seg);
                        Click(form, "buttonNext");
                        Click(form, "buttonNext");
                        Click(form, "buttonNext");
                        Click(form, "buttonEnter");
                        // Each allocation must end with exactly one completion message.
                        Assert.Equal(new[] { "処理が終了しました。" }, dialogs.Messages);
                        dialogs.Messages.Clear();
                        form.Close();
                    };
                    // Segment 2's consumables slip becomes the source for the segment 2
                    // allocation.
                    src2 = enter(2, "702", "消耗品" + tag);
                    src3 = enter(3, "701", "給料" + tag);
                    // Segment 2 is allocated before segment 3, so both have allocation slips in
                    // May.
                    allocate(2);
                    allocate(3);
                    // Counts segment 2's numbered allocation slips; this count must not change
                    // when segment 3 is cancelled.
                    string slips2 = "SELECT COUNT(*) FROM J仕訳Head WHERE UsedSW = 1 AND 伝票番号 IS NOT NULL AND Allocation_id = " + src2;
                    int before = Convert.ToInt32(ProgramDatabase.Scalar(slips2));
                    // Guards against a pass where segment 2 never produced any slips.
                    Assert.True(0 < before);

                    // 共通の 5 月の配分を取り消しても、公2 の配分伝票は残る
                    var delete = OpenFromMenu(ConstSystem.c_ALLOCATION_DELETE);
                    forms.Add(delete);
                    Click(delete, "buttonNext");
                    Field<ComboBox>(delete, "ucComboSubSegAllocation1").SelectedValue = 3;
                    Click(delete, "buttonNext");
                    tick(delete, 3);
                    Click(delete, "buttonNext");
                    Click(delete, "buttonEnter");
                    Assert.Equal("配分取消が終了しました。", dialogs.Messages.FirstOrDefault());
                    // Cancelling segment 3 removes its allocation slips.
                    Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM J仕訳Head WHERE UsedSW = 1 AND Allocation_id = " + src3)));
                    // Segment 2's allocation slips are left untouched.
                    Assert.Equal(before, Convert.ToInt32(ProgramDatabase.Scalar(slips2)));
                    // Segment 2 keeps its one management row for May.
                    Assert.Equal(1, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM JAllocationManage WHERE SegID = 2 AND CalcID = " + calcID)));
                }
                finally
                {
                    foreach (var f in forms) { if (!f.IsDisposed) { f.Close(); f.Dispose(); } }
                    // Selects this run's source headers and every slip allocated from them.
                    string ours = "SELECT id FROM J仕訳Head WHERE id IN (" + src2 + ", " + src3 + ") OR Allocation_id IN (" + src2 + ", " + src3 + ")";
                    // Body rows of both kinds are deleted before the headers that they reference
                    // by id.
                    ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id IN (" + ours + ") DELETE FROM J仕訳BodyS WHERE id IN (" + ours + ") DELETE FROM J仕訳Head WHERE id IN (" + ours + ")");
                    // Restores segment 2 as a non-allocating segment and removes its allocation
                    // settings.
                    ProgramDatabase.Scalar("DELETE FROM JAllocationManage WHERE CalcID = " + calcID + " DELETE FROM MAllocationHead WHERE SegID = 2 UPDATE M事業区分 SET AllocationSeg = 0 WHERE ID = 2");
                }
            }
        }

        [Fact]
        public void 予算書の当期経常増減額は収益と費用の予算から出る()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGET_PRINT);
                var pl = Field<Ctl.UcBudgetPrint>(form, "ucBudgetPrintPL");
                bool thousandYen = pl.checkBoxThousandYen.Checked, moneyPrint = pl.checkBoxPrintLKamokuMoney.Checked;
                // 公1 会費収益の前年度予算 550,000 (当初予算は種データの 600,000)
                string d1010 = "(SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'D1010')";
                // Deletes any 前年度予算 D1010 row for segment 1 first, so the insert below cannot
                // create a duplicate.
                string clear = "DELETE FROM B事業区分予算明細 WHERE BudGetID = " + BudgetID(-1) + " AND 事業区分ID = 1 AND ItemID = " + d1010;
                // Prior-year 550,000 against the seeded 当初予算 600,000 gives a difference of 50,000.
                ProgramDatabase.Scalar(clear + "; INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算, Insider) SELECT " + BudgetID(-1) + ", 1, " + d1010 + ", 550000, 0");
                try
                {
                    // 損益予算書、全体、金額列1 は当初予算 (円単位)
                    Field<ComboBox>(form, "ucComboBudgetReport").SelectedIndex = 1;
                    // Column 1 is 当初予算, column 2 is 前年度予算, and the remarks column matches column
                    // 1.
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget1").SelectedValue = BudgetID(0);
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget2").SelectedValue = BudgetID(-1);
                    Field<Ctl.UcComboBudget>(form, "ucComboBudget3").SelectedValue = BudgetID(0);
                    // Yen units, so amounts compare without scaling.
                    pl.checkBoxThousandYen.Checked = false;
                    // Turned on first so that the D10 line can be seen with and without large-item
                    // amounts.
                    pl.checkBoxPrintLKamokuMoney.Checked = true;
                    Application.DoEvents();
                    // The preview read as cell strings.
                    var shown = WorkbookTexts(form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null), Preview(dialogs));
                    // 計算式の科目 (当期経常増減額) = 収益 - 費用 の当初予算
                    var profit = Convert.ToDecimal(ProgramDatabase.Scalar("SELECT SUM(CASE WHEN m.科目ID LIKE N'D%' THEN d.予算 ELSE -d.予算 END) FROM B事業区分予算明細 d " +
                        "INNER JOIN M科目 m ON m.ItemID = d.ItemID WHERE d.BudGetID = " + BudgetID(0) + " AND d.Insider = 0 AND m.科目性質ID = 2 AND (m.科目ID LIKE N'D%' OR m.科目ID LIKE N'E%')"));
                    // Guards against a pass where both sides are 0.
                    Assert.NotEqual(0m, profit);
                    // The profit amount is the next cell after the label, compared without commas
                    // or spaces.
                    Assert.Equal(profit.ToString("0"), shown[shown.FindIndex(t => t.Trim() == "当期経常増減額") + 1].Replace(",", "").Trim());
                    // 増減額 (Money3) は差異のとおり 金額1 - 金額2 か 金額2 - 金額1、大科目の金額印刷なしでは大科目 (D10 事業収益) の金額は空
                    Func<string, System.Data.DataRowView> line = kamokuID =>
                    {
                        // Builds a new report on each call, so it reflects the check boxes and
                        // combos as they are at that moment.
                        var generate = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                        // The generated report's DataSource holds one row per item; the row is
                        // found by ItemID.
                        var report = (Report.VRpt.VBReportBase)generate.GetType().GetMethod("GetReport").Invoke(generate, null);
                        string itemID = Convert.ToString(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'" + kamokuID + "'"));
                        // Single throws unless the item appears exactly once.
                        return report.DataSource.Cast<System.Data.DataRowView>().Single(r => Convert.ToString(r["ItemID"]) == itemID);
                    };
                    var sai = Field<Ctl.UcComboSaiBudgetInpType>(form, "ucComboSaiBudgetInpType1");
                    // With this setting the difference is 金額1 − 金額2 = 600,000 − 550,000 = 50,000.
                    sai.SelectedValue = 1;
                    Assert.Equal(50000m, Convert.ToDecimal(line("D1010")["Money3"]));
                    sai.SelectedValue = 2;
                    // The other setting reverses it: 550,000 − 600,000 = −50,000.
                    Assert.Equal(-50000m, Convert.ToDecimal(line("D1010")["Money3"]));
                    // With large-item amounts on, D10 has an amount.
                    Assert.NotEqual(DBNull.Value, line("D10")["Money1"]);
                    // Turning it off must blank D10's three amount columns.
                    pl.checkBoxPrintLKamokuMoney.Checked = false;
                    Assert.All(new[] { "Money1", "Money2", "Money3" }, c => Assert.Equal(DBNull.Value, line("D10")[c]));
                    // Detail lines keep their amounts: D1010 stays 600,000.
                    Assert.Equal(600000m, Convert.ToDecimal(line("D1010")["Money1"]));
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    // 閉じると設定に残る千円単位・大科目の金額印刷は元に戻す
                    pl.checkBoxThousandYen.Checked = thousandYen;
                    // Restored before closing, because closing stores these settings.
                    pl.checkBoxPrintLKamokuMoney.Checked = moneyPrint;
                    form.Close();
                    form.Dispose();
                    // Removes the inserted prior-year row.
                    ProgramDatabase.Scalar(clear);
                }
            }
        }

        [Fact]
        public void 事業グループ単位予算内訳表は予算額を事業区分ごとの列に置く()
        {
            // 公2 にも消耗品費の当初予算 (公1 は種データの 120,000)
            string e1020 = "(SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1020')";
            // Deletes any earlier segment 2 E1020 row before inserting, so a previous failed run
            // cannot leave a duplicate.
            string clear = "DELETE FROM B事業区分予算明細 WHERE BudGetID = " + BudgetID(0) + " AND 事業区分ID = 2 AND ItemID = " + e1020;
            // Segment 2 gets 70,000 of 消耗品費 next to segment 1's 120,000 from the seed.
            ProgramDatabase.Scalar(clear + "; INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算, Insider) SELECT " + BudgetID(0) + ", 2, " + e1020 + ", 70000, 0");
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_MONTHLYBUDGET_UTIWAKE_PRINT);
                try
                {
                    // 損益、公益目的事業グループ (列は 公1・公2・共通) の当初予算
                    Field<ComboBox>(form, "ucComboBudgetBreakDownReport").SelectedIndex = 1;
                    // Value 1 picks the group with columns 公1, 公2 and 共通.
                    Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = 1;
                    Field<Ctl.UcBudgetBreakdown>(form, "ucBudgetBreakdownPL").ucComboBudget1.SelectedValue = BudgetID(0);
                    Application.DoEvents();
                    var generate = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    // DataSource rows hold each segment's amount in its own column.
                    var report = (Report.VRpt.VBReportBase)generate.GetType().GetMethod("GetReport").Invoke(generate, null);
                    // Single requires exactly one E1020 line.
                    var line = report.DataSource.Cast<System.Data.DataRowView>().Single(r => r["KamokuID"] as string == "E1020");
                    // Sums segment id's budget for E1020 under 当初予算, excluding Insider rows, so
                    // column 1 is checked against whatever segment 1 holds.
                    Func<int, decimal> segment = id => Convert.ToDecimal(ProgramDatabase.Scalar("SELECT SUM(予算) FROM B事業区分予算明細 WHERE BudGetID = " + BudgetID(0) +
                        " AND Insider = 0 AND 事業区分ID = " + id + " AND ItemID = " + e1020));
                    // Money1 is 公1's column.
                    Assert.Equal(segment(1), Convert.ToDecimal(line["Money1"]));
                    // Money2 is 公2's column, holding the inserted 70,000.
                    Assert.Equal(70000m, Convert.ToDecimal(line["Money2"]));
                    // With the seed's 120,000 the total is 120,000 + 70,000 = 190,000.
                    Assert.Equal(segment(1) + 70000m, Convert.ToDecimal(line["AmountTotal"]));
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                    // Removes segment 2's inserted row.
                    ProgramDatabase.Scalar(clear);
                }
            }
        }

        [Fact]
        public void 予算区分設定は年度の外の日付を登録しない()
        {
            // Saves the date for restoring; it may be DBNull.
            var saved = ProgramDatabase.Scalar("SELECT 日付 FROM B予算 WHERE BudGetType = 0");
            // Moves the date away from 2025-04-01 first, so the expected 2025-04-01 can only come
            // from clamping the typed date.
            ProgramDatabase.Scalar("UPDATE B予算 SET 日付 = '2025-10-01' WHERE BudGetType = 0");
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_MENT_BUDGET);
                try
                {
                    // 2025年度 (2025/04/01～2026/03/31) の当初予算に 2024/03/01 を打ち、名称のセルへ移ってから登録する
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowFurikae");
                    grid.Focus();
                    // Puts the date cell of the first row (当初予算) into focus so typing edits it.
                    grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, "gcDateCellBudgetDate");
                    // 2024/03/01 falls before the 2025 fiscal year.
                    Keyboard.Type(grid, "20240301");
                    // Moving to the name cell ends the edit and commits the typed date before
                    // registering.
                    grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, "textBoxCellName");
                    // The first function-key button is F1, register.
                    Field<GrapeCity.Win.Bars.GcFunctionKey>(form, "gcFunctionKey").FunctionKeyButtons[0].PerformClick();
                    Application.DoEvents();
                    // 範囲の外は近い方の端 (年度の初日) になる
                    Assert.Equal(new DateTime(2025, 4, 1), Convert.ToDateTime(ProgramDatabase.Scalar("SELECT 日付 FROM B予算 WHERE BudGetType = 0")));
                }
                finally
                {
                    if (!form.IsDisposed) { form.Close(); form.Dispose(); }
                    // Restores the saved date as a literal, or NULL if none was stored.
                    ProgramDatabase.Scalar("UPDATE B予算 SET 日付 = " + (saved is DateTime d ? "'" + d.ToString("yyyy-MM-dd") + "'" : "NULL") + " WHERE BudGetType = 0");
                }
            }
        }
    }
}
