/*
 * Opens settlement statements, settlement files and consumption-tax screens as the main menu does,
 * and checks the results in the database, in written xlsx files or in report previews. Screens
 * come from FormMain's private static screens map through Open. Private fields and key handlers
 * are reached by reflection through Field and FnKey, and DialogWatcher gathers the message boxes
 * shown. Many tax tests seed slip 9901 through SQL (11,000 + 2,200 = 13,200 of supplies paid in
 * cash), total the year with 集計する and remove the slip with 伝票を消す. Previews are saved as xlsx and
 * read back as rows that map column letters to text.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Settlement;
using WELSAVO.KouekiZaimu6.TaxDeclarationDoc;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Settlement statements and consumption-tax papers, opened as the menu opens them.</summary>
    [Collection("program")]
    public class SettlementTests
    {
        /// <summary>
        /// The collection's shared fixture; each test asserts Connected before it touches the
        /// database.
        /// </summary>
        private readonly ProgramDatabase _db;

        public SettlementTests(ProgramDatabase db)
        {
            _db = db;
            // What the main menu sets after logon.
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                // Loads the corporation settings table and keeps its first row in
                // Configuration.RowMHoujin. An empty table leaves it null.
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt.FirstOrDefault();
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, so
        /// the call fails with a NullReferenceException rather than a clear message.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Invokes the form's private ActionFnKeyPress with the key's caption, as a key press
        /// would. Exceptions thrown inside reach the test wrapped in TargetInvocationException.
        /// </summary>
        private static void FnKey(Form form, string caption) =>
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });

        [Fact]
        public void 財産目録を指定のxlsxファイルに書き出す()
        {
            Assert.True(_db.Connected);
            // A GUID formatted with "N" gives 32 hex digits with no dashes, so parallel runs or
            // leftovers never share a file name.
            var path = Path.Combine(Path.GetTempPath(), "kz11_zaisan_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormCreateSettlementFile(FormCreateSettlementFile.FinancialReportType.Zaisan))
            {
                form.Show();
                Application.DoEvents();
                // The path is typed straight into the path box, so the save button writes there
                // without a file dialog.
                Field<Control>(form, "gcTextBoxPath").Text = path;
                Field<Button>(form, "buttonSave").PerformClick();
                // Exactly one message, the saved notice, is allowed.
                Assert.Equal(new[] { "ファイルが保存されました" }, dialogs.Messages);
            }
            try
            {
                // An xlsx file is a zip archive, so it is opened as one; there must be at least
                // one worksheet part.
                using (var zip = ZipFile.OpenRead(path))
                {
                    Assert.Contains(zip.Entries, e => e.FullName.StartsWith("xl/worksheets/"));
                    // Concatenates every part under xl/, so strings kept in the shared-strings
                    // part are searched together with the sheets.
                    var text = string.Concat(zip.Entries.Where(e => e.FullName.StartsWith("xl/"))
                        .Select(e => new StreamReader(e.Open()).ReadToEnd()));
                    // The heading carries the year's end date in the Japanese calendar.
                    Assert.Contains("現在", text);
                }
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void 税計算方法を年度の消費税基礎に登録する()
        {
            Assert.True(_db.Connected);
            using (var dialogs = new DialogWatcher())
            using (var form = new FormTaxCalcType())
            {
                form.Show();
                Application.DoEvents();
                // The values are boxed as byte. ComboBox compares SelectedValue using Equals,
                // under which a boxed int 1 and a boxed byte 1 differ.
                Field<ComboBox>(form, "comboBoxUriage1").SelectedValue = (byte)1;
                Field<ComboBox>(form, "comboBoxShiire2").SelectedValue = (byte)1;
                FnKey(form, "登 録");
                // Only an update failure counts; other messages may appear.
                Assert.DoesNotContain(dialogs.Messages, m => m.StartsWith("更新に失敗"));
            }
            // The two columns set on the screen read back as 1, and 売上2, which was left alone,
            // stays 0.
            Assert.Equal(1, Convert.ToInt32(ProgramDatabase.Scalar(
                "SELECT 税計算方法売上1 FROM M消費税基礎 WHERE Year = " + Configuration.Year)));
            Assert.Equal(1, Convert.ToInt32(ProgramDatabase.Scalar(
                "SELECT 税計算方法仕入2 FROM M消費税基礎 WHERE Year = " + Configuration.Year)));
            Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar(
                "SELECT 税計算方法売上2 FROM M消費税基礎 WHERE Year = " + Configuration.Year)));
        }
        /// <summary>A slip buying supplies (消耗品費) for 11,000 (課税仕入10%, invoice type 0) and 2,200 (invoice type 1), paid in cash, in April.</summary>
        private static void 課税仕入の伝票を入れる()
        {
            // Inserts head 9901 in the April period for segment 1. A CROSS JOIN with a two-row
            // table then creates Seq 1 (invoice type 0, 11,000) and Seq 2 (invoice type 1, 2,200).
            // Both lines debit E1020 with tax ID 290 and credit A1010 with tax ID 0, and the item
            // IDs are looked up by code for 2025. The WHERE on the number assumes no other head
            // numbered 9901 exists.
            ProgramDatabase.Scalar(
                "INSERT INTO J仕訳Head (UsedSW, 事業区分ID, 伝票日付, 伝票番号, 集計ID) VALUES (1, 1, '2025-04-10', 9901, " +
                "(SELECT ID FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'));" +
                "INSERT INTO J仕訳BodyK (id, Seq, DrItemID, 借消費税ID, DrInvoiceSegType, 借金額, CrItemID, 貸消費税ID, CrInvoiceSegType, 貸金額) " +
                "SELECT h.id, s.Seq, d.ItemID, 290, s.Inv, s.Mny, c.ItemID, 0, 0, s.Mny FROM J仕訳Head h " +
                "CROSS JOIN (SELECT 1 AS Seq, 0 AS Inv, 11000 AS Mny UNION ALL SELECT 2, 1, 2200) s " +
                "INNER JOIN M科目 d ON d.Year = 2025 AND d.科目ID = N'E1020' INNER JOIN M科目 c ON c.Year = 2025 AND c.科目ID = N'A1010' " +
                "WHERE h.伝票番号 = 9901");
        }

        private static void 伝票を消す()
        {
            // Bodies are deleted before heads, and every head numbered 9901 goes. The year is then
            // totalled again so later tests see totals without the slip.
            ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id IN (SELECT id FROM J仕訳Head WHERE 伝票番号 = 9901); DELETE FROM J仕訳Head WHERE 伝票番号 = 9901");
            集計する();
        }

        /// <summary>What saving a slip leaves behind: the changed period and segment marked, then the year totalled.</summary>
        private static void 集計する()
        {
            // Marks April for segment 1 on every call. Unlike the print tests' helper, it does not
            // first check for an existing mark.
            ProgramDatabase.Scalar("INSERT INTO J仕訳変更 (集計ID, 事業区分ID) SELECT ID, 1 FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'");
            using (var ta = new Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter())
            {
                int? ret = null;
                // usp_Addup totals the current year; its output value is not looked at.
                ta.usp_Addup(ref ret, Configuration.Year);
            }
        }

        [Fact]
        public void 消費税連動で伝票の課税仕入が消費税データになる()
        {
            Assert.True(_db.Connected);
            // Rebuilds the year's tax basis with 課税別 1 and 控除別 1 and every calculation method 0,
            // so the result does not depend on earlier tests.
            ProgramDatabase.Scalar("DELETE FROM M消費税基礎 WHERE Year = 2025; " +
                "INSERT INTO M消費税基礎 (Year, 課税別, 控除別, 税計算方法売上1, 税計算方法売上2, 税計算方法仕入1, 税計算方法仕入2) VALUES (2025, 1, 1, 0, 0, 0, 0)");
            // Slips saved by the program carry tax ID 0 (対象外) on untaxed lines; other tests' slips may leave it null.
            ProgramDatabase.Scalar("UPDATE J仕訳BodyK SET 借消費税ID = ISNULL(借消費税ID, 0), 貸消費税ID = ISNULL(貸消費税ID, 0)");
            課税仕入の伝票を入れる();
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = new FormTaxInterlocking())
                {
                    form.Show();
                    Application.DoEvents();
                    // The run key fills T消費税決算数字 from the year's slips.
                    FnKey(form, "実 行");
                }
                // Worked number: the 11,000 line of invoice type 0 is stored as 決算金額 11,000, and
                // 11,000 ÷ 1.1 gives the 税抜金額 of 10,000.
                Assert.Equal(11000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                    "SELECT 決算金額 FROM T消費税決算数字 WHERE Year = 2025 AND 消費税ID = 290 AND InvoiceSegType = 0")));
                Assert.Equal(10000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                    "SELECT 税抜金額 FROM T消費税決算数字 WHERE Year = 2025 AND 消費税ID = 290 AND InvoiceSegType = 0")));
            }
            finally { 伝票を消す(); }
        }

        [Fact]
        public void 消費税集計は税区分とインボイス区分ごとに税抜金額を出す()
        {
            Assert.True(_db.Connected);
            課税仕入の伝票を入れる();
            try
            {
                var dt = new Data.DsTaxDeclarationDoc.usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable();
                // Both ends of the summary range are the April period, so only the April slip
                // lines count.
                int april = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'"));
                using (var adapter = new Data.DsTaxDeclarationDocTableAdapters.usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeTableAdapter())
                {
                    adapter.Fill(dt, april, april);
                }
                // Keeps top-level rows (大中小細 1) for tax ID 290, keyed by invoice type.
                // ToDictionary throws if one invoice type appears twice.
                var top = dt.Where(x => x.大中小細 == 1 && x.消費税ID == 290).ToDictionary(x => x.InvoiceSegType, x => x.Field<decimal>("税抜金額"));
                // Compared by absolute value, so the sign the procedure gives purchases does not
                // matter. 11,000 gives 10,000 and 2,200 gives 2,000.
                Assert.Equal(10000m, Math.Abs(top[0]));
                Assert.Equal(2000m, Math.Abs(top[1]));
            }
            finally { 伝票を消す(); }
        }
        [Fact]
        public void 決算書印刷の正味財産明細入力は事業区分を選ばないと断る()
        {
            Assert.True(_db.Connected);
            using (var dialogs = new DialogWatcher())
            using (var form = new FormPrintSettlement())
            {
                form.Show();
                Application.DoEvents();
                // No segment is chosen on the freshly opened screen, so the key is refused with
                // the message checked next.
                FnKey(form, "正味財産明細入力");
                Assert.Contains("正味財産明細入力は、事業区分毎に入力して下さい。", dialogs.Messages);
            }
        }
        [Fact]
        public void 正味財産増減計算書内訳表をExcelに書き出す()
        {
            Assert.True(_db.Connected);
            var path = Path.Combine(Path.GetTempPath(), "kz11_breakdown_" + Guid.NewGuid().ToString("N") + ".xlsx");
            課税仕入の伝票を入れる();
            // Totalled, because the breakdown report reads the totals rather than the slips.
            集計する();
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = new FormPrintSettlementBreakdown())
                {
                    form.Show();
                    Application.DoEvents();
                    Field<ComboBox>(form, "ucComboSettlementBreakdownReport").SelectedValue = (int)Common.PrintSettlementBreakdownReport.PL;
                    Application.DoEvents();
                    // F7 Excel出力 with the file chosen in its save dialog.
                    var gen = form.GetType().GetMethod("GetReport2", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    // GetReport2 on the form returns a generator, and the generator's public
                    // GetReport builds the report object that is exported.
                    var rpt = gen.GetType().GetMethod("GetReport").Invoke(gen, null);
                    Assert.NotNull(rpt);
                    // The overload is picked by its (string, bool) signature and writes the
                    // workbook to the temp path.
                    rpt.GetType().GetMethod("ExportExcel", new[] { typeof(string), typeof(bool) }).Invoke(rpt, new object[] { path, false });
                    Assert.Empty(dialogs.Messages);
                }
                using (var zip = ZipFile.OpenRead(path))
                {
                    var text = string.Concat(zip.Entries.Where(e => e.FullName.StartsWith("xl/"))
                        .Select(e => new StreamReader(e.Open()).ReadToEnd()));
                    // The 13,200 total is stored in the sheet XML as the plain number 13200,
                    // without separators.
                    Assert.Contains("13200", text);
                    // 科目名は一つのセルに一度だけ (前後は字下げの空白)
                    Assert.Matches(@">\s*消耗品費\s*<", text);
                }
            }
            finally { 伝票を消す(); File.Delete(path); }
        }

        private static Form Open(string menuName)
        {
            // Reads FormMain's private static screens map, from menu name to form factory. An
            // unknown menu name throws KeyNotFoundException.
            var map = (System.Collections.Generic.Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var form = map[menuName]();
            // The form is shown and messages are pumped, so its load handlers have run before the
            // caller sets controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Types into a box and leaves it, as a user does before the F-key.</summary>
        private static void Enter(Form form, Control control, Action type)
        {
            // Focus, type, then move focus onward, so the control's leave and validation handlers
            // commit the value as they would for a user.
            control.Focus();
            type();
            form.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>The year's tax basis: 課税別 (0 簡易, 1 原則) and 控除別.</summary>
        private static void 消費税基礎(int kazei, int kojo) =>
            ProgramDatabase.Scalar("DELETE FROM M消費税基礎 WHERE Year = 2025; " +
                "INSERT INTO M消費税基礎 (Year, 課税別, 控除別, 税計算方法売上1, 税計算方法売上2, 税計算方法仕入1, 税計算方法仕入2) VALUES (2025, " + kazei + ", " + kojo + ", 0, 0, 0, 0)");

        /// <summary>消費税連動処理 F1: builds the year's return data that the entry screens show.</summary>
        private static void 連動する()
        {
            // Slips saved by the program carry tax ID 0 (対象外) on untaxed lines; other tests' slips may leave it null.
            ProgramDatabase.Scalar("UPDATE J仕訳BodyK SET 借消費税ID = ISNULL(借消費税ID, 0), 貸消費税ID = ISNULL(貸消費税ID, 0)");
            // The watcher is created only to catch message boxes; what they say is not checked.
            using (new DialogWatcher())
            using (var form = new FormTaxInterlocking())
            {
                form.Show();
                Application.DoEvents();
                FnKey(form, "実 行");
            }
        }

        /// <summary>
        /// Converts whatever the single-value query returns; a null result throws, so the row has
        /// to exist.
        /// </summary>
        private static decimal Money(string sql) => Convert.ToDecimal(ProgramDatabase.Scalar(sql));

        [Fact]
        public void 申告基礎データ入力は登録した値を読み戻す()
        {
            Assert.True(_db.Connected);
            // Starts from 簡易 (0) and 控除別 1; the screen then changes both.
            消費税基礎(0, 1);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_DECLARATION_BASE_DATA))
            {
                var kojo = Field<ComboBox>(form, "comboBoxKojo");
                // Entered through Enter, so each combo box is left before the next one is set.
                Enter(form, kojo, () => kojo.SelectedValue = 2);
                var kazei = Field<ComboBox>(form, "comboBoxKazei");
                Enter(form, kazei, () => kazei.SelectedValue = 1);
                var mny = Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumMny1");
                // typed last: the F-key is pressed while the box still holds it
                mny.Focus();
                // The amount box keeps focus when the key is pressed, so saving has to take the
                // value that is still in the box.
                mny.Value = 1234m;
                FnKey(form, "登 録");
                Assert.Contains("データを保存しました。", dialogs.Messages);
            }
            // The typed 1234 lands in 中間国, and the two combo choices are stored as 課税別 1 and 控除別
            // 2.
            Assert.Equal(1234m, Money("SELECT 中間国 FROM M消費税基礎 WHERE Year = 2025"));
            Assert.Equal(1, Convert.ToInt32(ProgramDatabase.Scalar("SELECT 課税別 FROM M消費税基礎 WHERE Year = 2025")));
            Assert.Equal(2, Convert.ToInt32(ProgramDatabase.Scalar("SELECT 控除別 FROM M消費税基礎 WHERE Year = 2025")));
            using (new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_DECLARATION_BASE_DATA))
            {
                // Reopening reads the saved row back: 1 shows as 原則 and 2 as 個別.
                Assert.Equal(1234m, Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumMny1").Value);
                Assert.Equal("原則", Field<ComboBox>(form, "comboBoxKazei").Text);
                Assert.Equal("個別", Field<ComboBox>(form, "comboBoxKojo").Text);
            }
        }

        /// <summary>特定収入設定 (消費税連動処理 F7) with the given section chosen; returns its item grid.</summary>
        private static GrapeCity.Win.MultiRow.GcMultiRow 特定収入の科目(Form form, int sectionNo)
        {
            var sections = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
            // Moves the current cell to the row whose section number matches. First throws if
            // there is no such section.
            sections.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(
                sections.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => Convert.ToInt32(r.Cells["labelCellSectionNo"].Value) == sectionNo).Index, "gcTextBoxCellSectionName");
            // Pumps messages so the section change loads that section's item grid before it is
            // returned.
            Application.DoEvents();
            return Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowDelete");
        }

        [Fact]
        public void 特定収入設定は項目に科目を定義して読み戻す()
        {
            Assert.True(_db.Connected);
            // Clears every 2025 item definition, so section 4 starts empty; the finally clears
            // them again.
            ProgramDatabase.Scalar("DELETE FROM M特定収入内訳Item WHERE Year = 2025");
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = new FormTokuDetails())
                {
                    form.Show();
                    Application.DoEvents();
                    // 寄付金 ← 受取寄付金 (入力ID 603)
                    var items = 特定収入の科目(form, 4);
                    Field<Button>(form, "btnRowAdd").PerformClick();
                    Application.DoEvents();
                    // Typing 603 into the code cell is what links the new row to an account.
                    items.Rows[0].Cells["gcNumCellItemCD"].Value = 603;
                    FnKey(form, "登 録");
                    // Saving shows a confirmation and then a completion notice, in that order.
                    Assert.Equal(new[] { "登録します", "登録が完了しました" }, dialogs.Messages);
                }
                // The saved item for section 4 joins to the account whose display name is 受取寄付金.
                Assert.Equal("受取寄付金", ProgramDatabase.Scalar("SELECT k.科目表示用 FROM M特定収入内訳Item i INNER JOIN M科目 k ON k.ItemID = i.ItemID WHERE i.Year = 2025 AND i.SectionNo = 4"));
                using (var dialogs = new DialogWatcher())
                using (var form = new FormTokuDetails())
                {
                    form.Show();
                    Application.DoEvents();
                    // Section 1 has no items, so the save touched only section 4.
                    Assert.Equal(0, 特定収入の科目(form, 1).Rows.Count);
                    var items = 特定収入の科目(form, 4);
                    Assert.Equal(1, items.Rows.Count);
                    Assert.Equal("受取寄付金", items.Rows[0].Cells["labelCellItemName"].Value);
                    Assert.Empty(dialogs.Messages);
                }
            }
            finally { ProgramDatabase.Scalar("DELETE FROM M特定収入内訳Item WHERE Year = 2025"); }
        }

        /// <summary>Opens a screen as the main menu does (ShowDialog); false when it stayed open (closed after 3 seconds).</summary>
        private static bool ClosesByItself(string menuName)
        {
            var map = (System.Collections.Generic.Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Set by the timer only when it had to close the form.
            bool stayed = false;
            using (var form = map[menuName]())
            using (var timer = new Timer { Interval = 3000 })
            {
                // After 3 seconds the timer closes a form that is still open and records that it
                // had stayed.
                timer.Tick += (s, e) => { timer.Stop(); stayed = true; form.Close(); };
                timer.Start();
                // ShowDialog blocks until the form closes, either by itself or from the timer.
                form.ShowDialog();
            }
            return !stayed;
        }

        [Fact]
        public void 消費税の入力画面は課税方式に合わない画面と科目のない特定収入項目を断る()
        {
            Assert.True(_db.Connected);
            // Under 簡易 (0) the three screens checked next each have to close by themselves.
            消費税基礎(0, 1);
            foreach (var menu in new[] { Common.ConstSystem.c_TAX_INP, Common.ConstSystem.c_TOKU, Common.ConstSystem.c_ADJUST_TAX_INP })
            {
                using (var dialogs = new DialogWatcher())
                {
                    // Each screen must refuse with exactly this one message.
                    Assert.True(ClosesByItself(menu), menu);
                    Assert.Equal(new[] { "簡易課税の場合は使用しない機能です。" }, dialogs.Messages);
                }
            }
            // Under 原則 (1) the 簡易 data screen closes by itself with the opposite message.
            消費税基礎(1, 1);
            using (var dialogs = new DialogWatcher())
            {
                Assert.True(ClosesByItself(Common.ConstSystem.c_KANNIDATAINPUT));
                Assert.Equal(new[] { "本則課税の場合は使用しない機能です。" }, dialogs.Messages);
            }
            ProgramDatabase.Scalar("DELETE FROM M特定収入内訳Item WHERE Year = 2025");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormTokuDetails())
            {
                form.Show();
                Application.DoEvents();
                var items = 特定収入の科目(form, 4);
                var add = Field<Button>(form, "btnRowAdd");
                // A row added with no account code makes saving stop at the unset-account message.
                add.PerformClick();
                FnKey(form, "登 録");
                Assert.Equal(new[] { "登録します", "科目が未設定です。" }, dialogs.Messages);
                items.Rows[0].Cells["gcNumCellItemCD"].Value = 603;
                add.PerformClick();
                // Typing the same code 603 into a second row is rejected at once, without saving,
                // and that row's item ID stays 0.
                items.Rows[1].Cells["gcNumCellItemCD"].Value = 603;
                Assert.Equal("科目が重複しているため、登録できません。", dialogs.Messages.Last());
                Assert.Equal(0, Convert.ToInt32(items.Rows[1].Cells["gcNumCellItemID"].Value));
            }
            // Neither attempt saved anything for 2025.
            Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM M特定収入内訳Item WHERE Year = 2025")));
        }

        [Fact]
        public void 調整消費税等入力は登録した値を読み戻す()
        {
            Assert.True(_db.Connected);
            消費税基礎(1, 1);
            // Clears the year's adjustment row, so the saved amount is the only one.
            ProgramDatabase.Scalar("DELETE FROM T調整消費税等 WHERE Year = 2025");
            using (var dialogs = new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_ADJUST_TAX_INP))
            {
                // The value typed into gcNumRate78 reads back from column 金額10.
                var rate10 = Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumRate78");
                // typed last: the F-key is pressed while the box still holds it
                rate10.Focus();
                rate10.Value = 5000m;
                FnKey(form, "登 録");
                Assert.Contains("データを保存しました。", dialogs.Messages);
            }
            Assert.Equal(5000m, Money("SELECT 金額10 FROM T調整消費税等 WHERE Year = 2025"));
            using (new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_ADJUST_TAX_INP))
            {
                Assert.Equal(5000m, Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumRate78").Value);
            }
        }

        /// <summary>
        /// Finds the grid row by tax ID and invoice type; First throws if the row is not there.
        /// </summary>
        private static GrapeCity.Win.MultiRow.Row TaxRow(GrapeCity.Win.MultiRow.GcMultiRow grid, int taxId, int invoice) =>
            grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => Convert.ToInt32(r.Cells["labelCellTaxID"].Value) == taxId
                && Convert.ToInt32(r.Cells["labelCellInvoiceSegType"].Value) == invoice);

        [Fact]
        public void 消費税データ入力は請求書区分ごとの金額を登録して読み戻す()
        {
            Assert.True(_db.Connected);
            消費税基礎(1, 1);
            // The data screen shows the rows that the link run builds, so the run comes first.
            連動する();
            using (var dialogs = new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_TAX_INP))
            {
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow2");
                // 55,000 goes on the invoice-type-0 row and 3,300 on the invoice-type-1 row of tax
                // ID 290.
                TaxRow(grid, 290, 0).Cells["gcNumCellRendouMoney"].Value = 55000m;
                TaxRow(grid, 290, 1).Cells["gcNumCellRendouMoney"].Value = 3300m;
                FnKey(form, "登 録");
                Assert.Contains("登録が完了しました", dialogs.Messages);
            }
            // Worked number: 55,000 ÷ 1.1 = 50,000 is stored as 税抜金額. The invoice-type-1 line is
            // checked by its 決算金額, which stays at 3,300.
            Assert.Equal(50000m, Money("SELECT 税抜金額 FROM T消費税決算数字 WHERE Year = 2025 AND 消費税ID = 290 AND InvoiceSegType = 0"));
            Assert.Equal(3300m, Money("SELECT 決算金額 FROM T消費税決算数字 WHERE Year = 2025 AND 消費税ID = 290 AND InvoiceSegType = 1"));
            using (new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_TAX_INP))
            {
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow2");
                Assert.Equal(55000m, Convert.ToDecimal(TaxRow(grid, 290, 0).Cells["gcNumCellRendouMoney"].Value));
            }
        }

        [Fact]
        public void 特定収入内訳入力は項目ごとの金額を登録して読み戻す()
        {
            Assert.True(_db.Connected);
            // Runs the link under 全額 (控除別 1), then switches to 個別 (2) before the screen opens; the
            // existing comment explains the effect on saving.
            消費税基礎(1, 1);
            連動する();
            // 個別 after 連動処理 under 全額: 登録 adds the rows 23, 24, … that 連動処理 left out
            消費税基礎(1, 2);
            // The donation row is found by its section name.
            Func<GrapeCity.Win.MultiRow.GcMultiRow, GrapeCity.Win.MultiRow.Row> 寄付金 = grid =>
                grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => (string)r.Cells["gcTextBoxCellSectionName"].Value == "寄付金");
            using (var dialogs = new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_TOKU))
            {
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
                var row = 寄付金(grid);
                // Written straight into the cell, unlike the 10% column below, which is typed
                // through the editor.
                row.Cells["gcNumCellToku"].Value = 7000m;
                // typed last: the F-key is pressed while the cell is still being edited
                grid.Focus();
                grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row.Index, "gcNumCellShito10");
                // BeginEdit is private and is called by reflection. It must return true for the
                // editor that gets the 2,000 next to exist.
                Assert.True((bool)grid.GetType().GetMethod("BeginEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { true }));
                ((GrapeCity.Win.Editors.GcNumber)grid.GetType().GetProperty("EditingControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid)).Value = 2000m;
                FnKey(form, "登 録");
                Assert.Contains("登録が完了しました", dialogs.Messages);
            }
            // The cell value and the value still in the editor both reach T特定収入内訳.
            Assert.Equal(7000m, Money("SELECT 特定収入 FROM T特定収入内訳 WHERE Year = 2025 AND 内容 = N'寄付金'"));
            Assert.Equal(2000m, Money("SELECT 使途特定10 FROM T特定収入内訳 WHERE Year = 2025 AND 内容 = N'寄付金'"));
            using (new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_TOKU))
            {
                Assert.Equal(7000m, Convert.ToDecimal(寄付金(Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1")).Cells["gcNumCellToku"].Value));
            }
        }

        [Fact]
        public void 事業区分別売上入力は事業区分ごとの売上と貸倒れを登録して読み戻す()
        {
            Assert.True(_db.Connected);
            消費税基礎(0, 1);
            // Clears the year's sales rows, so the saved ones are the only ones.
            ProgramDatabase.Scalar("DELETE FROM T事業区分別売上高 WHERE Year = 2025");
            // The first-kind row is the one whose combo cell value is 1.
            Func<GrapeCity.Win.MultiRow.GcMultiRow, GrapeCity.Win.MultiRow.Row> 第一種 = grid =>
                grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => Convert.ToInt32(r.Cells["comboBoxCell1"].Value) == 1);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_KANNIDATAINPUT))
            {
                // The input key is pressed first to make the grid available, both on entry and on
                // reopening.
                FnKey(form, "入 力");
                第一種(Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1")).Cells["gcNumCellUri78"].Value = 100000m;
                var kashi = Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumKashi78");
                Enter(form, kashi, () => kashi.Value = 3000m);
                FnKey(form, "登 録");
                Assert.Contains("登録が完了しました", dialogs.Messages);
            }
            // The sales go into row 1 as 税抜金額10, and the amount typed into gcNumKashi78 goes into
            // row 998 as 決算金額10.
            Assert.Equal(100000m, Money("SELECT 税抜金額10 FROM T事業区分別売上高 WHERE Year = 2025 AND 事業区分別売上高 = 1"));
            Assert.Equal(3000m, Money("SELECT 決算金額10 FROM T事業区分別売上高 WHERE Year = 2025 AND 事業区分別売上高 = 998"));
            using (new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_KANNIDATAINPUT))
            {
                FnKey(form, "入 力");
                Assert.Equal(100000m, Convert.ToDecimal(第一種(Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1")).Cells["gcNumCellUri78"].Value));
                Assert.Equal(3000m, Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumKashi78").Value);
            }
        }

        /// <summary>The cells of a report's preview document, row by row (column letter → text).</summary>
        private static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> Preview(object rpt)
        {
            Assert.NotNull(rpt);
            // The loop on the next line walks up the base types, because the private
            // CreateDocument may be declared on a base class of the report.
            var type = rpt.GetType();
            while (type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic) == null) type = type.BaseType;
            var doc = (JalvoRia.VBReport.Document)type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rpt, null);
            // The rendered document is saved to a temporary .xlsx and read back with ClosedXML.
            var path = Path.GetTempFileName() + ".xlsx";
            doc.SaveAs(path);
            try
            {
                using (var book = new ClosedXML.Excel.XLWorkbook(path))
                {
                    // One list across all worksheets, in order. Each used row becomes a map from
                    // column letter to cell text, formatted with the invariant culture so numbers
                    // carry no group separators.
                    return book.Worksheets.SelectMany(ws => ws.RowsUsed())
                        .Select(r => r.CellsUsed().ToDictionary(c => c.Address.ColumnLetter, c => c.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)))
                        .ToList();
                }
            }
            finally { File.Delete(path); }
        }

        /// <summary>The amount in column <paramref name="amount"/> of the first row whose <paramref name="name"/> column holds the account name (0 when the line is left off).</summary>
        private static decimal Amount(System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> rows, string name, string account, string amount)
        {
            // Takes the first row whose name column, trimmed, starts with the account and which
            // has the amount column. A prefix can therefore also match a longer name such as
            // 消耗品費支出 if that row comes first.
            var row = rows.FirstOrDefault(r => r.TryGetValue(name, out var t) && t.Trim().StartsWith(account) && r.ContainsKey(amount));
            // A missing row gives 0. Amounts parse with the invariant culture, which matches how
            // Preview formatted them.
            return row == null ? 0m : decimal.Parse(row[amount], System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Opens a print screen from the menu, sets its choices and returns the preview of its report (F9).</summary>
        private static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> PreviewOf(string menuName, Action<Form> choose)
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(menuName))
            {
                choose(form);
                Application.DoEvents();
                // The form's private GetReport returns a generator; that generator's public
                // GetReport builds the report that Preview renders.
                var gen = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                var rows = Preview(gen.GetType().GetMethod("GetReport").Invoke(gen, null));
                // Building the preview must raise no message box.
                Assert.Empty(dialogs.Messages);
                return rows;
            }
        }

        /// <summary>The preview of 決算書印刷 for the chosen statement (小科目まで).</summary>
        private static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> 決算書(Common.PrintSettlementReport kind) =>
            PreviewOf(Common.ConstSystem.c_SETTLEMENT_REPORT, form =>
            {
                // The level is set on both the balance-sheet and the statement option controls, so
                // either kind previews down to level 3.
                Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)kind;
                Field<Ctl.UcSettlementBS>(form, "ucSettlementBS1").ucComboKamokuLebel.SelectedValue = 3;
                Field<Ctl.UcSettlementPL>(form, "ucSettlementPL1").ucComboKamokuLebel.SelectedValue = 3;
            });

        [Fact]
        public void 決算書印刷の貸借対照表と正味財産増減計算書に伝票の金額が載る()
        {
            Assert.True(_db.Connected);
            // Sets null tax IDs to 0, as the program saves them, before the baseline totals are
            // taken.
            ProgramDatabase.Scalar("UPDATE J仕訳BodyK SET 借消費税ID = ISNULL(借消費税ID, 0), 貸消費税ID = ISNULL(貸消費税ID, 0)");
            集計する();
            // Baseline previews are taken before the slip, so the checks are differences and do
            // not depend on other data.
            var bs = 決算書(Common.PrintSettlementReport.BS);
            var pl = 決算書(Common.PrintSettlementReport.PL);
            // The slip is inserted and then totalled, because the statements read the totals.
            課税仕入の伝票を入れる();
            集計する();
            try
            {
                // 消耗品費 13,200 paid in cash
                Assert.Equal(Amount(bs, "B", "現金", "Z") - 13200m, Amount(決算書(Common.PrintSettlementReport.BS), "B", "現金", "Z"));
                // Paid in cash, so 現金 in column Z of the balance sheet falls by 13,200 while 消耗品費
                // in column Z of the statement rises by 13,200.
                Assert.Equal(Amount(pl, "B", "消耗品費", "Z") + 13200m, Amount(決算書(Common.PrintSettlementReport.PL), "B", "消耗品費", "Z"));
            }
            finally { 伝票を消す(); }
        }

        [Fact]
        public void 決算書印刷の貸借対照表は金額のある科目のみで前年度だけ登録した正味財産明細を載せる()
        {
            Assert.True(_db.Connected);
            try
            {
                // 前年度 250,000 only, 当年度 left blank
                正味財産明細入力((grid, dialog) =>
                {
                    // Only gcNumCellMoney2, the prior-year column, gets 250,000; the current-year
                    // cell is left empty.
                    grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => ((string)r.Cells["txtKamokuName"].Value).Contains("基本財産への充当額")).Cells["gcNumCellMoney2"].Value = 250000m;
                    FnKey(dialog, "登 録");
                });
                var bs = PreviewOf(Common.ConstSystem.c_SETTLEMENT_REPORT, form =>
                {
                    Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)Common.PrintSettlementReport.BS;
                    Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                    Field<Ctl.UcSettlementBS>(form, "ucSettlementBS1").ucComboKamokuLebel.SelectedValue = 3;
                    // ucComboPrintKamoku is set to 1 on top of the level 3 choice.
                    Field<Ctl.UcSettlementBS>(form, "ucSettlementBS1").ucComboPrintKamoku.SelectedValue = 1;
                });
                // The detail line still prints, with the prior-year figure in column AJ.
                Assert.Equal(250000m, Amount(bs, "B", "（うち基本財産への充当額）", "AJ"));
            }
            finally
            {
                // The detail amounts are kept in S科目集計K under account C1030, so deleting those
                // rows undoes the entry.
                ProgramDatabase.Scalar("DELETE FROM S科目集計K WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE 科目ID = N'C1030')");
            }
        }

        /// <summary>Writes one of the settlement files (FormCreateSettlementFile) and returns the text of its sheets.</summary>
        private static string 決算ファイル(string menuName, Action<ClosedXML.Excel.IXLWorksheet> sheet = null)
        {
            var path = Path.Combine(Path.GetTempPath(), "kz11_file_" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(menuName))
                {
                    // As in the first test, the path is typed into the box and saved without a
                    // file dialog.
                    Field<Control>(form, "gcTextBoxPath").Text = path;
                    Field<Button>(form, "buttonSave").PerformClick();
                    Assert.Equal(new[] { "ファイルが保存されました" }, dialogs.Messages);
                }
                // The optional callback reads the first worksheet with ClosedXML before the file
                // is read as raw zip text.
                if (sheet != null)
                    using (var book = new ClosedXML.Excel.XLWorkbook(path)) sheet(book.Worksheet(1));
                using (var zip = ZipFile.OpenRead(path))
                {
                    // Concatenates all xl/ parts, so shared strings and sheet cells are searched
                    // together.
                    return string.Concat(zip.Entries.Where(e => e.FullName.StartsWith("xl/"))
                        .Select(e => new StreamReader(e.Open()).ReadToEnd()));
                }
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void 附属明細書に固定資産の科目ごとの増加額が載る()
        {
            Assert.True(_db.Connected);
            // 什器備品 100,000 at the start of the year (科目開始残高登録, against 一般正味財産期首残高; 0 removes it)
            Action<decimal> 開始残高 = amount =>
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(Common.ConstSystem.c_MENT_ZAN_START))
                {
                    try
                    {
                        // This screen's key handler is FKeyClicked, which differs from FnKey's
                        // handler. Its captions use U+3000 between the characters.
                        Action<string> key = caption => form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
                        Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = 1;
                        // The display key loads the grid for segment 1 before amounts are set.
                        key("表\u3000示");
                        var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
                        // The same amount goes on the asset side for 什器備品 and on the other side
                        // for 一般正味財産期首残高, so the two sides balance.
                        grid.SetValue(Enumerable.Range(0, grid.RowCount).First(r => "什器備品".Equals(grid.GetValue(r, "labelCellKamokuNameL"))), "gcNumberCellMnyL", amount);
                        grid.SetValue(Enumerable.Range(0, grid.RowCount).First(r => "一般正味財産期首残高".Equals(grid.GetValue(r, "labelCellKamokuNameR"))), "gcNumberCellMnyR", amount);
                        key("登\u3000録");
                    }
                    finally { form.Close(); }
                    Assert.Empty(dialogs.Messages);
                }
            };
            // 100,000 is set now; the finally sets it back to 0.
            開始残高(100000m);
            // 什器備品 54,321 bought in cash in April
            ProgramDatabase.Scalar(
                "INSERT INTO J仕訳Head (UsedSW, 事業区分ID, 伝票日付, 伝票番号, 集計ID) VALUES (1, 1, '2025-04-12', 9902, " +
                "(SELECT ID FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'));" +
                "INSERT INTO J仕訳BodyK (id, Seq, DrItemID, 借消費税ID, DrInvoiceSegType, 借金額, CrItemID, 貸消費税ID, CrInvoiceSegType, 貸金額) " +
                "SELECT h.id, 1, d.ItemID, 0, 0, 54321, c.ItemID, 0, 0, 54321 FROM J仕訳Head h " +
                "INNER JOIN M科目 d ON d.Year = 2025 AND d.科目ID = N'A3010' INNER JOIN M科目 c ON c.Year = 2025 AND c.科目ID = N'A1010' " +
                "WHERE h.伝票番号 = 9902");
            // the slip's period is flagged as 仕訳入力 does; 附属明細書 runs with no statement (nor 集計) before it
            ProgramDatabase.Scalar("INSERT INTO J仕訳変更 (集計ID, 事業区分ID) SELECT ID, 1 FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'");
            try
            {
                System.Collections.Generic.List<string> 什器備品 = null;
                // Reads the row whose column A, trimmed, is 什器備品, and takes cells 1 to 5 of it as
                // invariant-culture text.
                var text = 決算ファイル(Common.ConstSystem.c_MEISAI, sheet => 什器備品 = sheet.RowsUsed().First(r => r.Cell("A").GetString().Trim() == "什器備品")
                    .Cells(1, 5).Select(c => c.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)).ToList());
                Assert.Contains("什器備品", text);
                // Worked number: opening 100,000 + increase 54,321 − decrease 0 = closing 154,321,
                // which is the row checked next.
                Assert.Contains("54321", text);
                // 科目, 期首帳簿価額, 当期増加額, 当期減少額, 期末帳簿価額: the opening balance is the 期首 only
                Assert.Equal(new[] { "什器備品", "100000", "54321", "0", "154321" }, 什器備品.Select(v => v.Trim()));
            }
            finally
            {
                // Cleanup order: opening balance back to 0, slip 9902 deleted, then the year
                // totalled again.
                開始残高(0m);
                ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id IN (SELECT id FROM J仕訳Head WHERE 伝票番号 = 9902); DELETE FROM J仕訳Head WHERE 伝票番号 = 9902");
                集計する();
            }
        }

        [Fact]
        public void 財務諸表に対する注記に基本財産と特定資産の科目名が載る()
        {
            Assert.True(_db.Connected);
            // Writes the notes file with no data set up first; only the two section headings are
            // checked.
            var text = 決算ファイル(Common.ConstSystem.c_CYUUKI);
            Assert.Contains("固定資産", text);
            Assert.Contains("特定資産", text);
        }

        /// <summary>The preview of 事業グループ単位内訳表 (正味財産増減計算書内訳表) for group 1.</summary>
        private static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> 事業グループ内訳表() =>
            PreviewOf(Common.ConstSystem.c_MONTHLY_UTIWAKE_PRINT, form =>
            {
                Field<ComboBox>(form, "ucComboSettlementBreakdownReport").SelectedValue = (int)Common.PrintSettlementBreakdownReport.PL;
                // Chooses group 1 on ucComboSegItem1.
                Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = 1;
            });

        [Fact]
        public void 事業グループ単位内訳表に事業区分ごとの伝票の金額が載る()
        {
            Assert.True(_db.Connected);
            // Totalled before the baseline, so before and after differ only by the slip.
            集計する();
            var before = 事業グループ内訳表();
            課税仕入の伝票を入れる();
            集計する();
            try
            {
                var after = 事業グループ内訳表();
                // 公1 (column AA) and the total (column BK) of 消耗品費 (大科目 lines show no amount without 大科目金額印刷)
                Assert.Equal(Amount(before, "B", "消耗品費", "AA") + 13200m, Amount(after, "B", "消耗品費", "AA"));
                // The total column BK grows by the same 13,200, because the slip is in segment 1.
                Assert.Equal(Amount(before, "B", "消耗品費", "BK") + 13200m, Amount(after, "B", "消耗品費", "BK"));
            }
            finally { 伝票を消す(); }
        }

        [Fact]
        public void 消費税等科目別集計表の仕入等に課税仕入の伝票が載る()
        {
            Assert.True(_db.Connected);
            Func<string, decimal> 消耗品費 = column =>
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(Common.ConstSystem.c_TAX_ITEM_SUMMARY))
                {
                    // The 仕入等 page of the preview (F9) is built from this table.
                    var dt = (DataTable)form.GetType().GetMethod("GetPrintDataSourceSisyutu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    Assert.Empty(dialogs.Messages);
                    // The row is found by account code E1020. No row counts as 0.
                    var row = dt.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["科目ID"] == "E1020");
                    return row == null ? 0m : Convert.ToDecimal(row[column]);
                }
            };
            var before = 消耗品費("決算額");
            var before10 = 消耗品費("課税10");
            // No totalling follows the insert; the table read here picks up the slip without it.
            課税仕入の伝票を入れる();
            try
            {
                Assert.Equal(before + 13200m, 消耗品費("決算額"));
                // Both slip lines carry tax ID 290, so the whole 13,200 also appears under 課税10.
                Assert.Equal(before10 + 13200m, 消耗品費("課税10"));
            }
            finally { 伝票を消す(); }
        }

        /// <summary>The 収支 line of the cash slip: 消耗品費支出 13,200 paid from 現金.</summary>
        private static void 収支の行を入れる() =>
            ProgramDatabase.Scalar(
                "INSERT INTO J仕訳BodyS (id, Seq, DrItemID, 借事業区分ID, 借金額, CrItemID, 貸事業区分ID, 貸金額) " +
                "SELECT h.id, 1, d.ItemID, 1, 13200, c.ItemID, 1, 13200 FROM J仕訳Head h " +
                "INNER JOIN M科目 d ON d.Year = 2025 AND d.科目ID = N'M1020' INNER JOIN M科目 c ON c.Year = 2025 AND c.科目ID = N'A1010' " +
                "WHERE h.伝票番号 = 9901");

        /// <summary>The preview of 決算書印刷's 収支計算書 for 公1 (小科目まで).</summary>
        private static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> 収支計算書(bool remark, bool note) =>
            PreviewOf(Common.ConstSystem.c_SETTLEMENT_REPORT, form =>
            {
                Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)Common.PrintSettlementReport.CF;
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                // Remark and note printing are switched by the two check boxes, so one preview can
                // show them or hide them.
                var cf = Field<Ctl.UcSettlementCF>(form, "ucSettlementCF1");
                cf.ucComboKamokuLevel.SelectedValue = 3;
                cf.checkBoxPrintRemark.Checked = remark;
                cf.checkBoxPrintNote.Checked = note;
            });

        [Fact]
        public void 決算書印刷の収支計算書に年度の伝票の収支が載る()
        {
            Assert.True(_db.Connected);
            集計する();
            var before = 収支計算書(false, false);
            課税仕入の伝票を入れる();
            // The income-and-expense statement reads J仕訳BodyS, so the slip gets a matching line
            // there as well.
            収支の行を入れる();
            集計する();
            try
            {
                var after = 収支計算書(false, false);
                // 決算額 (column AJ) of 消耗品費支出 and 経常支出 take the April slip
                Assert.Equal(Amount(before, "B", "消耗品費支出", "AJ") + 13200m, Amount(after, "B", "消耗品費支出", "AJ"));
                // The 経常支出 total rises by the same 13,200.
                Assert.Equal(Amount(before, "B", "経常支出", "AJ") + 13200m, Amount(after, "B", "経常支出", "AJ"));
            }
            finally
            {
                // 伝票を消す deletes only J仕訳BodyK and the head, so the J仕訳BodyS line goes first.
                ProgramDatabase.Scalar("DELETE FROM J仕訳BodyS WHERE id IN (SELECT id FROM J仕訳Head WHERE 伝票番号 = 9901)");
                伝票を消す();
            }
        }

        [Fact]
        public void 決算書印刷で入力した備考と注記が収支計算書に載る()
        {
            Assert.True(_db.Connected);
            // Remarks are cleared for every year and notes for 2025, before and after the test.
            ProgramDatabase.Scalar("DELETE FROM BSettlementBiko; DELETE FROM BCyuuki WHERE Year = 2025");
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(Common.ConstSystem.c_SETTLEMENT_REPORT))
                {
                    Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)Common.PrintSettlementReport.CF;
                    Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                    Application.DoEvents();
                    // F2 計算書備考入力: 消耗品費支出 の備考1・備考2
                    var errors = BudgetTests.WhenShown<FormSettlementCFRemarkInp>(dialog =>
                    {
                        // The dialog's grid row is found by account code M1020, which is 消耗品費支出.
                        var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(dialog, "gcMultiRowFurikae");
                        var row = grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => (string)r.Cells["labelCellKamokuID"].Value == "M1020");
                        row.Cells["gcTextCellBiko1"].Value = "文具の購入";
                        row.Cells["gcTextCellBiko2"].Value = "コピー用紙";
                        FnKey(dialog, "登 録");
                    });
                    // The handler is registered before the key is pressed, because the key is what
                    // opens the dialog.
                    FnKey(form, "計算書備考入力");
                    Assert.Empty(errors);
                    // F3 注記入力
                    errors = BudgetTests.WhenShown<DialogCyuukiInput>(dialog =>
                    {
                        Field<Control>(dialog, "gcTextBox1").Text = "収支計算書の注記";
                        FnKey(dialog, "登 録");
                    });
                    FnKey(form, "注記入力");
                    Assert.Empty(errors);
                    // Both dialogs together raise only this one message box.
                    Assert.Equal(new[] { "登録します" }, dialogs.Messages);
                }
                var rows = 収支計算書(true, true);
                var line = rows.First(r => r.TryGetValue("B", out var t) && t.Trim().StartsWith("消耗品費支出"));
                // Both remarks share cell BC, one per line; a trailing \r is trimmed from each.
                Assert.Equal(new[] { "文具の購入", "コピー用紙" }, line["BC"].Split('\n').Select(t => t.TrimEnd('\r')));
                Assert.Contains(rows, r => r.Values.Contains("収支計算書の注記"));
                // Without the check boxes neither prints.
                rows = 収支計算書(false, false);
                // The same data previewed with both boxes off must show neither text anywhere.
                Assert.DoesNotContain(rows, r => r.Values.Any(v => v.Contains("文具の購入") || v.Contains("収支計算書の注記")));
            }
            finally { ProgramDatabase.Scalar("DELETE FROM BSettlementBiko; DELETE FROM BCyuuki WHERE Year = 2025"); }
        }

        [Fact]
        public void 計算書備考入力は科目ごとに予算額と決算額と増減を出す()
        {
            Assert.True(_db.Connected);
            課税仕入の伝票を入れる();
            収支の行を入れる();
            集計する();
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(Common.ConstSystem.c_SETTLEMENT_REPORT))
                {
                    Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)Common.PrintSettlementReport.CF;
                    Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                    Application.DoEvents();
                    decimal[] amounts = null;
                    var errors = BudgetTests.WhenShown<FormSettlementCFRemarkInp>(dialog =>
                    {
                        var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(dialog, "gcMultiRowFurikae");
                        var row = grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => (string)r.Cells["labelCellKamokuID"].Value == "M1020");
                        // Reads the budget, actual and difference cells of the 消耗品費支出 row; an
                        // empty cell counts as 0.
                        amounts = new[] { "gcNumCellMoney1", "gcNumCellMoney2", "gcNumCellDiff" }.Select(c => Convert.ToDecimal(row.Cells[c].Value ?? 0m)).ToArray();
                        // Closes without saving; the dialog is only read.
                        dialog.Close();
                    });
                    FnKey(form, "計算書備考入力");
                    Assert.Empty(errors);
                    // 消耗品費支出: 決算額 は 4 月の伝票を含み、増減 = 予算額 - 決算額
                    Assert.True(amounts[1] >= 13200m, amounts[1].ToString());
                    // Example: a budget of 50,000 and an actual of 13,200 must show a difference
                    // of 36,800.
                    Assert.Equal(amounts[0] - amounts[1], amounts[2]);
                }
            }
            finally
            {
                ProgramDatabase.Scalar("DELETE FROM J仕訳BodyS WHERE id IN (SELECT id FROM J仕訳Head WHERE 伝票番号 = 9901)");
                伝票を消す();
            }
        }

        /// <summary>決算書印刷 F1 正味財産明細入力 for 公1 on 貸借対照表; <paramref name="act"/> works the screen.</summary>
        private static void 正味財産明細入力(Action<GrapeCity.Win.MultiRow.GcMultiRow, Form> act)
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_SETTLEMENT_REPORT))
            {
                Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)Common.PrintSettlementReport.BS;
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Application.DoEvents();
                // The caller's action works the detail dialog's grid once the key opens it.
                var errors = BudgetTests.WhenShown<FormSettlementBSDetails>(dialog => act(Field<GrapeCity.Win.MultiRow.GcMultiRow>(dialog, "gcMultiRowFurikae"), dialog));
                FnKey(form, "正味財産明細入力");
                Assert.Empty(errors);
                // Every message raised must be the save confirmation; anything else fails.
                Assert.All(dialogs.Messages, m => Assert.Equal("登録します", m));
            }
        }

        [Fact]
        public void 決算書印刷の正味財産明細は登録した額を読み戻し貸借対照表に載る()
        {
            Assert.True(_db.Connected);
            Func<GrapeCity.Win.MultiRow.GcMultiRow, GrapeCity.Win.MultiRow.Row> 充当額 = grid =>
                grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => ((string)r.Cells["txtKamokuName"].Value).Contains("基本財産への充当額"));
            // Takes the first row that has a cell reading exactly 負債及び正味財産合計, and returns its text
            // in the given column, or "" if that column is empty.
            Func<string, System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>, string> 合計 = (column, rows) =>
                rows.Where(r => r.Values.Any(v => v.Trim() == "負債及び正味財産合計")).Select(r => r.TryGetValue(column, out var v) ? v : "").First();
            Func<System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>> 貸借対照表 = () => PreviewOf(Common.ConstSystem.c_SETTLEMENT_REPORT, form =>
            {
                Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)Common.PrintSettlementReport.BS;
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Field<Ctl.UcSettlementBS>(form, "ucSettlementBS1").ucComboKamokuLebel.SelectedValue = 3;
            });
            // Total before any detail is entered, used for the check at the end.
            var before = 合計("Z", 貸借対照表());
            try
            {
                正味財産明細入力((grid, dialog) =>
                {
                    充当額(grid).Cells["gcNumCellMoney1"].Value = 300000m;
                    // 前年度 is still being typed when 登録 is pressed
                    grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(充当額(grid).Index, "gcNumCellMoney2");
                    Assert.True((bool)grid.GetType().GetMethod("BeginEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { true }));
                    ((GrapeCity.Win.Editors.GcNumber)grid.GetType().GetProperty("EditingControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid)).Value = 250000m;
                    FnKey(dialog, "登 録");
                });
                // Reopened only to read the two saved values back, then closed without saving.
                正味財産明細入力((grid, dialog) =>
                {
                    Assert.Equal(300000m, Convert.ToDecimal(充当額(grid).Cells["gcNumCellMoney1"].Value));
                    Assert.Equal(250000m, Convert.ToDecimal(充当額(grid).Cells["gcNumCellMoney2"].Value));
                    FnKey(dialog, "閉じる");
                });
                var bs = 貸借対照表();
                // 当年度 (J) and 前年度 (K) of the detail line; it is part of 一般正味財産, not added to the total
                Assert.Equal(300000m, Amount(bs, "B", "（うち基本財産への充当額）", "Z"));
                Assert.Equal(250000m, Amount(bs, "B", "（うち基本財産への充当額）", "AJ"));
                // The column Z total is unchanged, so the detail amount is not added to it.
                Assert.Equal(before, 合計("Z", bs));
            }
            finally
            {
                ProgramDatabase.Scalar("DELETE FROM S科目集計K WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE 科目ID = N'C1030')");
            }
        }

        [Fact]
        public void 決算書印刷の注記入力は事業区分ごとの注記を登録して読み戻す()
        {
            Assert.True(_db.Connected);
            ProgramDatabase.Scalar("DELETE FROM BCyuuki WHERE Year = 2025");
            // F3 注記入力 on 収支計算書 for 公1
            Func<DialogCyuukiInput> dialog = () => new DialogCyuukiInput(Common.PrintSettlementReport.CF, Common.SegType.JigyoKbn, 1);
            using (var dialogs = new DialogWatcher())
            using (var form = dialog())
            {
                form.Show();
                Application.DoEvents();
                var text = Field<Control>(form, "gcTextBox1");
                // Entered through Enter, so the box is left before saving.
                Enter(form, text, () => text.Text = "重要な会計方針の注記");
                FnKey(form, "登 録");
                Assert.Empty(dialogs.Messages);
            }
            // The stored row has ReportType 31 for this statement and SegID 1 for segment 1.
            Assert.Equal("重要な会計方針の注記", ProgramDatabase.Scalar("SELECT Content_text FROM BCyuuki WHERE Year = 2025 AND ReportType = 31 AND SegID = 1"));
            using (new DialogWatcher())
            using (var form = dialog())
            {
                form.Show();
                Application.DoEvents();
                // A new dialog for the same statement and segment loads the saved text.
                Assert.Equal("重要な会計方針の注記", Field<Control>(form, "gcTextBox1").Text);
            }
        }

        [Fact]
        public void 消費税等科目別集計表のプレビューは最初のページで表題の下に列見出しを出す()
        {
            Assert.True(_db.Connected);
            課税仕入の伝票を入れる();
            try
            {
                float title = 0, heading = 0;
                using (var dialogs = new DialogWatcher())
                using (var form = Open(Common.ConstSystem.c_TAX_ITEM_SUMMARY))
                {
                    // The first page's laid-out texts: 表題 (report header) and 科目名 (page header)
                    var errors = BudgetTests.WhenShown<Report.ARpt.FormARptViewer>(viewer =>
                    {
                        var page = viewer.rpt.Document.Pages[0];
                        // Ops is a private list on the page; each op carries public Text and Rect
                        // fields.
                        var ops = ((System.Collections.IEnumerable)page.GetType().GetProperty("Ops", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Cast<object>().ToList();
                        Func<string, float> top = text =>
                        {
                            // Matches the op whose text equals the given string exactly, and
                            // returns the top of its rectangle.
                            var op = ops.First(o => (string)o.GetType().GetField("Text").GetValue(o) == text);
                            return ((System.Drawing.RectangleF)op.GetType().GetField("Rect").GetValue(op)).Y;
                        };
                        title = top("消費税等科目別集計表");
                        heading = top("科目名");
                    });
                    FnKey(form, "プレビュー");
                    Assert.Empty(errors);
                    Assert.Empty(dialogs.Messages);
                }
                // The title has to sit below the top edge, and the column heading below the title
                // on the first page.
                Assert.True(0 < title && title < heading, title + " / " + heading);
            }
            finally { 伝票を消す(); }
        }
    }
}
