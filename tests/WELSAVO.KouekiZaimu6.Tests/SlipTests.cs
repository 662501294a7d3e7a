/*
 * Drives the journal-slip screens through xUnit tests. Each test builds a form directly or through
 * FormMain's private screen table, presses its function keys by caption, fills grid cells and
 * private controls by reflection, then checks the result in the grids, in report previews or with
 * scalar SQL against the database. Modal dialogs are handled by WhenShown, which polls the open
 * forms on a timer and acts on the one it waits for. DialogWatcher gathers the message texts the
 * code shows, and most steps assert that list is empty. The constructor resets the shared static
 * Configuration before every test. Each test tags its rows with a time-of-day string so that rows
 * from earlier runs do not match its queries.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Dayly;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Journal slips: entry, search, history, day books and evidence files, as the menu opens them.</summary>
    [Collection("program")]
    public class SlipTests
    {
        /// <summary>
        /// Fixture instance that xUnit injects for the "program" collection. The tests reach the
        /// database through the static ProgramDatabase.Scalar.
        /// </summary>
        private readonly ProgramDatabase _db;

        /// <summary>
        /// xUnit constructs a new instance for every test, so these static settings are restored
        /// before each one. A test that changes LoginUserID or a field of RowMHoujin therefore
        /// cannot leak that change into the next test.
        /// </summary>
        public SlipTests(ProgramDatabase db)
        {
            _db = db;
            Configuration.Year = 2025;
            Configuration.LoginUserID = 1;
            Configuration.AuthorityLevel = 99;
            // Reloads the corporation settings and takes the first row as a fresh object on every
            // run. LINQ First throws InvalidOperationException when the table has no row, so the
            // tests need a corporation row in the test database.
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt.First();
            }
        }

        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField with NonPublic
        /// does not return private fields declared on a base class. A missing name throws
        /// MissingFieldException. The cast must fit the stored type exactly, so an int field such
        /// as _id must be read as Field&lt;int&gt;.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        private static void Key(Form form, string caption)
        {
            var m = form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                ?? form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(form, new object[] { caption });
            // Pumps queued window messages so that work the handler posted has run before the
            // caller asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Writes the same amount to the debit and credit cells, so the row balances unless a
        /// caller overwrites one side afterwards. Passing null for cr leaves the credit account
        /// empty, which the click test uses to type it in by hand.
        /// </summary>
        private static void Line(UcSlipDetailNomal detail, int row, string dr, string cr, decimal money, string remark)
        {
            var g = detail.gcMultiRowFurikae;
            g.SetValue(row, "gcTextCellKariKamoku", dr);
            g.SetValue(row, "gcTextCellKasiKamoku", cr);
            g.SetValue(row, "gcNumCellKariMoney", money);
            g.SetValue(row, "gcNumCellKasiMoney", money);
            g.SetValue(row, "gcTextCellTekiyo1", remark);
            Application.DoEvents();
        }

        /// <summary>
        /// Used for sums and single-value lookups as well as counts. When the query yields NULL,
        /// for example MAX or SUM over no rows, Convert.ToInt32 on DBNull throws
        /// InvalidCastException instead of returning 0.
        /// </summary>
        private static int Count(string sql) => Convert.ToInt32(ProgramDatabase.Scalar(sql));

        [Fact]
        public void 仕訳入力で二行の仕訳を登録_修正_削除する()
        {
            // A time of 14:05:09.123 gives "140509123". Remarks end with this tag, so LIKE '%tag'
            // picks out only the lines this run entered.
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = NewSlip(new DateTime(2026, 3, 31)))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "702", "402", 1100, "備品" + tag);
                // Marks the debit side of row 0 as qualified. The label asserted after 前へ reloads
                // the slip depends on this.
                detail.gcMultiRowFurikae.SetValue(0, "gcNumCellKariInv", 1);
                Line(detail, 1, "103", "402", 500, "立替" + tag);
                Key(form, "登　録");
                // The joined messages become the failure text, so an unexpected dialog shows its
                // wording in the test report.
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                Assert.Equal(2, Count("SELECT COUNT(*) FROM J仕訳BodyK b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND b.摘要1 LIKE N'%" + tag + "'"));
                // 1,100 + 500 = 1,600 across the two debit lines of the header that is still in
                // use.
                Assert.Equal(1600, Count("SELECT SUM(b.借金額) FROM J仕訳BodyK b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND b.摘要1 LIKE N'%" + tag + "'"));
                // MAX picks the newest slip carrying this remark, which is the one just saved.
                long id = Convert.ToInt64(ProgramDatabase.Scalar("SELECT MAX(b.id) FROM J仕訳BodyK b WHERE b.摘要1 = N'備品" + tag + "'"));

                // 前へで登録した仕訳を表示する
                Key(form, "前　へ");
                // _id is an int field on the form, widened here to compare with the long id read
                // from SQL.
                Assert.Equal(id, Convert.ToInt64(Field<int>(form, "_id")));
                Assert.Equal("適格", detail.gcMultiRowFurikae.GetValue(0, "labelCellKariInvName"));

                // 修正した金額で登録し直す
                Key(form, "修　正");
                // Row 0 goes from 1,100 to 1,200 while row 1 keeps 500. That is why the sum after
                // saving is 1,700.
                detail.gcMultiRowFurikae.SetValue(0, "gcNumCellKariMoney", 1200m);
                detail.gcMultiRowFurikae.SetValue(0, "gcNumCellKasiMoney", 1200m);
                Application.DoEvents();
                Key(form, "登　録");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                Assert.Equal(1700, Count("SELECT SUM(借金額) FROM J仕訳BodyK WHERE id = " + id));
                // 修正の履歴 (修正前・修正後のヘッダ) が残る
                Assert.Equal(1, Count("SELECT COUNT(*) FROM J仕訳HistoryManager WHERE EditState = 2 AND id = " + id));
                Assert.Equal(2, Count("SELECT COUNT(*) FROM J仕訳HeadHistory h JOIN J仕訳HistoryManager m ON m.HistoryID = h.HistoryID WHERE m.EditState = 2 AND m.id = " + id));
                // 仕訳修正履歴で伝票日付の範囲を選んで検索すると、修正の履歴が一覧に出る
                var screens = (System.Collections.Generic.Dictionary<string, Func<Form>>)typeof(FormMain)
                    .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // The dictionary maps a menu constant to a factory. Calling it builds a new form,
                // and the using disposes it when the block ends.
                using (var history = screens[Common.ConstSystem.c_SLIP_HOSTORY]())
                {
                    history.Show();
                    Application.DoEvents();
                    var cond = Field<UcSlipHistory>(history, "ucSlipHistory");
                    // The range covers the slip dated 2026-03-31, so its edit row is among the
                    // search results.
                    cond.SlipDateS = new DateTime(2026, 3, 1);
                    cond.SlipDateE = new DateTime(2026, 3, 31);
                    Key(history, "検  索");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    var ds = Field<Data.DsJurnalHistory>(history, "dsJurnalHistory");
                    // Single fails on zero or on several matches, so exactly one edit row for this
                    // id must be loaded.
                    Assert.Single(ds.J仕訳HistoryManager.Where(r => r.id == id && r.EditState == 2));
                    var manager = Field<GrapeCity.Win.MultiRow.GcMultiRow>(history, "gcMultiRowManager");
                    Assert.Contains("変更", Enumerable.Range(0, manager.RowCount).Select(i => manager.GetValue(i, "labelCellEditStateName")));
                    // Flattens the settlement flag and name label of every grid row with this id.
                    // One matching row gives exactly { 0, "" }. A second matching row would add
                    // two more elements and fail the comparison.
                    Assert.Equal(new object[] { 0, "" }, Enumerable.Range(0, manager.RowCount).Where(i => Convert.ToInt64(manager.GetValue(i, "labelCellID")) == id).SelectMany(i => new[] { manager.GetValue(i, "checkBoxCellISettlement"), manager.GetValue(i, "labelCell1KariRegName") }).ToArray());
                    // 修正前・修正後のヘッダは一行に並ぶ
                    var head = ds.J仕訳HeadHistory.Single(r => r.id == id);
                    // The edit kept the slip number, and both the before and the after header
                    // carry the same user name.
                    Assert.Equal(new object[] { head.After_伝票番号, "管理者", "管理者" }, new object[] { head.Before_伝票番号, head.Before_upd_UserName, head.After_upd_UserName });
                }

                // 削除は確認の上、使用フラグを降ろす
                Key(form, "削　除");
                // The header row is kept with UsedSW cleared instead of being removed. Only the
                // count of in-use rows falls to 0.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM J仕訳Head WHERE UsedSW = 1 AND id = " + id));
                // The deletion adds its own history row with EditState 3, beside the EditState 2
                // row of the earlier edit.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM J仕訳HistoryManager WHERE EditState = 3 AND id = " + id));
            }
        }

        [Fact]
        public void 取引先設定で取引先を追加_修正_削除する()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormMasPayee())
            {
                form.Show();
                Application.DoEvents();
                Key(form, "追　加");
                Field<Control>(form, "gcTextBoxName").Text = "取引先" + tag;
                Key(form, "追加登録");
                // All is true on an empty list, so this passes whether the confirmation prompts
                // appeared or not, as long as no other text was shown.
                Assert.True(dialogs.Messages.All(m => m.EndsWith("宜しいですか？")), string.Join(" | ", dialogs.Messages));
                // If nothing was inserted, MAX yields NULL and Count throws before the next
                // assertion runs.
                int id = Count("SELECT MAX(ID) FROM M取引先 WHERE [Year] = 2025 AND Name = N'取引先" + tag + "'");
                Assert.True(id > 0);

                // 一覧で選んだ取引先の名称を直す
                var bs = Field<BindingSource>(form, "bindingSource");
                // Find returns the list index of the row with this ID, and moving Position selects
                // it so 修正 edits this payee.
                bs.Position = bs.Find("ID", id);
                Key(form, "修　正");
                Field<Control>(form, "gcTextBoxName").Text = "変更" + tag;
                Key(form, "登　録");
                Assert.Equal(1, Count("SELECT COUNT(*) FROM M取引先 WHERE ID = " + id + " AND Name = N'変更" + tag + "'"));

                // 使われていない取引先は削除できる
                bs.Position = bs.Find("ID", id);
                Key(form, "削　除");
                Assert.True(dialogs.Messages.All(m => m.EndsWith("宜しいですか？")), string.Join(" | ", dialogs.Messages));
                // The row is gone outright, unlike journal slips, which only clear UsedSW.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM M取引先 WHERE ID = " + id));
            }
        }

        [Fact]
        public void 貸借の合わない仕訳は登録しない()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = NewSlip(new DateTime(2025, 6, 1)))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "301", "402", 1000, "不一致" + tag);
                // Overwrites the credit side after Line set both sides: debit 1,000 against credit
                // 900.
                detail.gcMultiRowFurikae.SetValue(0, "gcNumCellKasiMoney", 900m);
                Application.DoEvents();
                // The footer's difference cell shows 1,000 − 900 = 100 before saving.
                Assert.Equal(100m, detail.gcMultiRowFurikae.ColumnFooters[0].Cells["summaryCellDiff"].Value);
                Key(form, "登　録");
                // Contains needs this exact text among the gathered messages.
                Assert.Contains("振替仕訳の貸借が一致しません。", dialogs.Messages);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM J仕訳BodyK WHERE 摘要1 = N'不一致" + tag + "'"));
            }
        }

        [Fact]
        public void 仕訳入力で下段の貸方科目をクリックして入力する()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = NewSlip(new DateTime(2025, 6, 2)))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                var g = detail.gcMultiRowFurikae;
                // Credit account is left empty here and entered through the mouse and keyboard
                // below.
                Line(detail, 0, "702", null, 700, "クリック" + tag);
                // 借方科目の下に重なる貸方科目の下段をクリックして打つ
                g.Focus();
                // Click aims 5 px below the cell's top edge, which selects the credit cell and not
                // the debit cell it overlaps.
                Click(g, 0, "gcTextCellKasiKamoku");
                Assert.Equal("gcTextCellKasiKamoku", g.CurrentCell.Name);
                Keyboard.Type(g, "402");
                // Clicking another cell ends the edit of the credit cell, so the typed code is in
                // the row when 登録 reads it.
                Click(g, 0, "gcNumCellKariMoney");
                Key(form, "登　録");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                // Maps the stored CrItemID back to its input code through M科目, so the test
                // compares the code that was typed.
                Assert.Equal("402", ProgramDatabase.Scalar("SELECT m.入力ID FROM J仕訳BodyK b JOIN M科目 m ON m.ItemID = b.CrItemID WHERE b.摘要1 = N'クリック" + tag + "'").ToString());
            }
        }

        /// <summary>表のセルを、上端から少し下の所でマウスでクリックする</summary>
        private static void Click(GrapeCity.Win.MultiRow.GcMultiRow grid, int row, string cell)
        {
            // The click point is the row's display origin plus the cell's offset inside the row,
            // centred across and 5 px down. A row at (0, 40) with a cell at (120, 20) that is 80
            // px wide gives the point (160, 65).
            var rect = grid.GetRowDisplayRectangle(row);
            var c = grid[row, cell];
            var args = new MouseEventArgs(MouseButtons.Left, 1, rect.Left + c.Location.X + c.Size.Width / 2, rect.Top + c.Location.Y + 5, 0);
            // Calls Control's protected mouse methods by reflection, which dispatch to the grid's
            // overrides. No real mouse input, window position or focus is needed.
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
            Application.DoEvents();
        }

        /// <summary>Runs the action on the modal form of type T that the code opens while the using block runs, then closes it; Dispose rethrows what the action threw.</summary>
        private sealed class WhenShown<T> : IDisposable where T : Form
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread only while messages are pumped. The
            /// tick therefore runs inside the modal loop of the dialog that the using body opens,
            /// or during DoEvents.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 200 };
            private Exception _error;
            private bool _shown;

            /// <summary>
            /// Create this before the call that opens the dialog. Nest another WhenShown inside act
            /// to handle a dialog that this dialog opens. typeName narrows a broad T such as Form
            /// to one runtime type name, for example "DialogForm".
            /// </summary>
            public WhenShown(Action<T> act, string typeName = null)
            {
                _timer.Tick += (s, e) =>
                {
                    // Takes the first visible open form of type T, which may be any open form of
                    // that type. When typeName is given, the type name must match exactly.
                    var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name == typeName));
                    if (form == null) return;
                    // The timer stops before act runs, so act runs once even if it pumps messages
                    // and the timer would otherwise fire again.
                    _timer.Stop();
                    _shown = true;
                    // An exception is kept and not thrown out of the timer handler. Dispose
                    // rethrows it after the modal call has returned.
                    try { act(form); }
                    catch (Exception ex) { _error = ex; }
                    finally { if (!form.IsDisposed && form.Visible) form.Close(); }
                };
                _timer.Start();
            }

            /// <summary>
            /// The error check comes before the shown check, so a failure inside act is reported as
            /// itself and not as "was not shown". The inner exception carries the original failure.
            /// </summary>
            public void Dispose()
            {
                _timer.Dispose();
                if (_error != null) throw new Exception(typeof(T).Name, _error);
                Assert.True(_shown, typeof(T).Name + " was not shown");
            }
        }

        /// <summary>
        /// Builds the screen through the same factory table the main menu uses. A name missing from
        /// the table throws KeyNotFoundException.
        /// </summary>
        private static Form Open(string menuName)
        {
            var screens = (System.Collections.Generic.Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var form = screens[menuName]();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>仕訳入力を開き、新規入力で伝票日付を入れる</summary>
        private static FormSlipInpNormal2 NewSlip(DateTime date)
        {
            // 新規入力 starts a new slip first, and the date is set after it on that new slip.
            var form = new FormSlipInpNormal2();
            form.Show();
            Application.DoEvents();
            Key(form, "新規入力");
            Field<UcDate_MD>(form, "ucDate_MD1").YMD = date;
            return form;
        }

        /// <summary>仕訳入力で二行の仕訳を登録し、その id を返す</summary>
        private static long Enter(DialogWatcher dialogs, DateTime date, string tag)
        {
            // The entry form is disposed before the query runs, and the caller's DialogWatcher
            // must still be active. The slip gets a 1,100 line and a 500 line.
            using (var form = NewSlip(date))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "702", "402", 1100, "備品" + tag);
                Line(detail, 1, "103", "402", 500, "立替" + tag);
                Key(form, "登　録");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                form.Close();
            }
            // Two calls with the same tag, such as those in the search-number test, return the id
            // of the later slip, because MAX picks the newest one.
            return Convert.ToInt64(ProgramDatabase.Scalar("SELECT MAX(id) FROM J仕訳BodyK WHERE 摘要1 = N'備品" + tag + "'"));
        }

        [Fact]
        public void 仕訳入力を開いてそのまま前へ_次へで仕訳を移る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                // Two slips on consecutive days, tagged tag and tag+"b", give 前へ and 次へ at least
                // two slips to move between.
                Enter(dialogs, new DateTime(2025, 6, 2), tag);
                Enter(dialogs, new DateTime(2025, 6, 3), tag + "b");
                // 画面を開いたときのカーソルの位置のまま（検索中の明細をクリックしてもカーソルは移らない）
                using (var form = Open(Common.ConstSystem.c_SLIP_INP))
                {
                    // 前へ works straight after the screen opens, without 新規入力 or a search first.
                    Key(form, "前　へ");
                    int last = Field<int>(form, "_id");
                    Key(form, "前　へ");
                    // A second 前へ must move to a different slip, and 次へ must bring back the first
                    // one.
                    Assert.NotEqual(last, Field<int>(form, "_id"));
                    Key(form, "次　へ");
                    Assert.Equal(last, Field<int>(form, "_id"));
                    Key(form, "中　止");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                }
            }
        }

        [Fact]
        public void 仕訳検索で摘要から仕訳を探し_修正で開いて登録し直す()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                long id = Enter(dialogs, new DateTime(2025, 5, 20), tag);
                using (var form = Open(Common.ConstSystem.c_SLIP_SEARCH))
                {
                    var cond = Field<UcSearchSlip>(form, "ucSearchSlip1");
                    Field<CheckBox>(cond, "checkBoxRemark").Checked = true;
                    // The remark criterion only applies while its checkbox is ticked.
                    Field<Control>(cond, "gcTextBoxTekiyo").Text = tag;
                    Key(form, "伝票単位検索");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
                    // Only this run's slip ends with the tag, so slip-level search yields one row.
                    Assert.Equal(1, grid.RowCount);
                    Assert.Equal(id, Convert.ToInt64(grid.Rows[0].Cells["gcNumCellid"].Value));
                    // 明細単位では仕訳の行ごと
                    Key(form, "明細単位検索");
                    // Detail-level search gives one row per body line. Two lines give { id, id }.
                    Assert.Equal(new[] { id, id }, Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToInt64(grid.Rows[i].Cells["gcNumCellid"].Value)));
                    // Switches back to slip-level so row 0 is the slip itself when 修正 reads the
                    // current cell.
                    Key(form, "伝票単位検索");

                    // 修正で仕訳入力が開き、直した金額で登録すると一覧も検索し直される
                    grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, "gcNumCellid");
                    // The slip-entry form opens while 修正 is pressed. This action checks the loaded
                    // first line and changes row 1 from 500 to 700, so the stored total becomes
                    // 1,100 + 700 = 1,800.
                    using (new WhenShown<FormSlipInpNormal2>(slip =>
                    {
                        var detail = Field<UcSlipDetailNomal>(slip, "ucSlipDetail");
                        Assert.Equal(1100m, Convert.ToDecimal(detail.gcMultiRowFurikae.GetValue(0, "gcNumCellKariMoney")));
                        detail.gcMultiRowFurikae.SetValue(1, "gcNumCellKariMoney", 700m);
                        detail.gcMultiRowFurikae.SetValue(1, "gcNumCellKasiMoney", 700m);
                        Application.DoEvents();
                        Key(slip, "登　録");
                    }))
                    {
                        Key(form, "修　正");
                    }
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    Assert.Equal(1800, Count("SELECT SUM(借金額) FROM J仕訳BodyK WHERE id = " + id));
                    // After the save the list was searched again and still shows the same slip in
                    // row 0.
                    Assert.Equal(id, Convert.ToInt64(grid.Rows[0].Cells["gcNumCellid"].Value));
                }
            }
        }

        [Fact]
        public void 仕訳検索で検索番号の範囲を指定すると_その範囲の仕訳だけが出る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                long first = Enter(dialogs, new DateTime(2025, 5, 21), tag);
                long second = Enter(dialogs, new DateTime(2025, 5, 21), tag);
                // SearchNo of the first slip. The next assertion checks that the two slips do not
                // share it.
                int no = Count("SELECT SearchNo FROM J仕訳Head WHERE id = " + first);
                Assert.NotEqual(no, Count("SELECT SearchNo FROM J仕訳Head WHERE id = " + second));
                using (var form = Open(Common.ConstSystem.c_SLIP_SEARCH))
                {
                    var cond = Field<UcSearchSlip>(form, "ucSearchSlip1");
                    Field<CheckBox>(cond, "checkBoxRemark").Checked = true;
                    Field<Control>(cond, "gcTextBoxTekiyo").Text = tag;
                    Field<CheckBox>(cond, "checkBoxSearchNo").Checked = true;
                    // Start and end are the same number, so the range holds exactly one search
                    // number and only the first slip matches.
                    Field<GrapeCity.Win.Editors.GcNumber>(cond, "gcNumberSearchNoS").Value = no;
                    Field<GrapeCity.Win.Editors.GcNumber>(cond, "gcNumberSearchNoE").Value = no;
                    Key(form, "伝票単位検索");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
                    Assert.Equal(new[] { first }, Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToInt64(grid.Rows[i].Cells["gcNumCellid"].Value)));
                }
            }
        }

        [Fact]
        public void 仕訳検索の手続きに開始日だけを渡すと_その日から後の仕訳だけが出る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                Enter(dialogs, new DateTime(2025, 5, 22), tag);
                long june = Enter(dialogs, new DateTime(2025, 6, 22), tag);
                var ids = new System.Collections.Generic.List<long>();
                // Calls the stored procedure directly, with positional arguments, a start date of
                // 2025-06-01 and an end of NULL. The tag goes in as the parameter @t. Both slips
                // carry the tag, so the expected result of only the June id shows the May slip was
                // excluded by the open-ended date range, with one row for the June slip.
                using (var cn = new System.Data.SqlClient.SqlConnection(Configuration.GetConnectionString()))
                using (var cmd = new System.Data.SqlClient.SqlCommand("EXEC usp_SlipSearch 2025, 'K', 1, 0, 0, 0, '2025-06-01', NULL, 0, 0, 0, 0, 0, @t, 0, 0, 0, 0, 0, '', -1", cn))
                {
                    cmd.Parameters.AddWithValue("@t", tag);
                    cn.Open();
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) ids.Add(Convert.ToInt64(r["id"]));
                }
                Assert.Equal(new[] { june }, ids);
            }
        }

        /// <summary>The texts the VBReport preview's pages show (the filled sheets' cells).</summary>
        private static string[] SheetTexts(Report.VRpt.FormVBReportViewer viewer)
        {
            // Reads the viewer control's document, then its private list of ClosedXML worksheets.
            // GetFormattedString returns each used cell as displayed, so amounts compare as text
            // such as "1,100".
            var doc = Field<JalvoRia.VBReport.ViewerControl>(viewer, "viewerControl1").Document;
            return Field<System.Collections.Generic.List<ClosedXML.Excel.IXLWorksheet>>(doc, "sheets")
                .SelectMany(ws => ws.CellsUsed()).Select(c => c.GetFormattedString()).ToArray();
        }

        /// <summary>The texts the ActiveReports preview's pages show (the laid-out pages' text).</summary>
        private static string[] PageTexts(Report.ARpt.FormARptViewer viewer)
        {
            // Enumerates the nonpublic Ops of every laid-out ActiveReports page and reads each
            // op's Text field. Field throws for any op type without such a field. Null and empty
            // texts are dropped.
            var ops = typeof(GrapeCity.ActiveReports.Document.Section.Page).GetProperty("Ops", BindingFlags.Instance | BindingFlags.NonPublic);
            return viewer.rpt.Document.Pages.SelectMany(p => ((System.Collections.IEnumerable)ops.GetValue(p)).Cast<object>())
                .Select(op => Field<string>(op, "Text")).Where(t => !string.IsNullOrEmpty(t)).ToArray();
        }

        /// <summary>Sets a print screen's date range (both days inside the month periods, no 決算 period).</summary>
        private static void Dates(Form form, DateTime from, DateTime to)
        {
            // Both 決算 period boxes are cleared first so the two dates are taken inside the month
            // periods.
            Field<CheckBox>(form, "checkBoxKessan1S").Checked = false;
            Field<CheckBox>(form, "checkBoxKessan1E").Checked = false;
            Field<UcDate_MD>(form, "ucDate_MD1").YMD = from;
            Field<UcDate_MD>(form, "ucDate_MD2").YMD = to;
        }

        [Fact]
        public void 振替伝票印刷のプレビューに仕訳の金額が出る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                long id = Enter(dialogs, new DateTime(2025, 8, 7), tag);
                // The slip number is used as both ends of the slip-number range so the preview
                // holds only this slip.
                int no = Count("SELECT 伝票番号 FROM J仕訳Head WHERE id = " + id);
                using (var form = Open(Common.ConstSystem.c_SLIP_PRINT))
                {
                    Dates(form, new DateTime(2025, 8, 7), new DateTime(2025, 8, 7));
                    Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumberSlipNoS").Value = no;
                    Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumberSlipNoE").Value = no;
                    string[] texts = null;
                    // texts is assigned inside the action. After the using block, Dispose has
                    // confirmed that the viewer appeared and that reading it did not throw.
                    using (new WhenShown<Report.VRpt.FormVBReportViewer>(v => texts = SheetTexts(v)))
                    {
                        Key(form, "プレビュー");
                    }
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    // 伝票番号で選んだ一枚: 二行の科目・金額・摘要と貸借の合計
                    Assert.Contains(no.ToString(), texts);
                    Assert.Contains("702　消耗品費", texts);
                    Assert.Contains("備品" + tag, texts);
                    Assert.Contains("立替" + tag, texts);
                    // Each amount appears on both sides: 1,100 as debit and credit of row 0, 500
                    // likewise for row 1, and 1,600 as both totals. That gives two texts of each.
                    Assert.Equal(2, texts.Count(t => t == "1,100"));
                    Assert.Equal(2, texts.Count(t => t == "500"));
                    Assert.Equal(2, texts.Count(t => t == "1,600"));
                }
            }
        }

        [Fact]
        public void 日記帳印刷のプレビューに仕訳の金額が出る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                Enter(dialogs, new DateTime(2025, 9, 9), tag);
                BankSlip(dialogs, new DateTime(2025, 9, 9), 2000m, "振込" + tag);
                using (var form = Open(Common.ConstSystem.c_SLIP_REPORT))
                {
                    Dates(form, new DateTime(2025, 9, 9), new DateTime(2025, 9, 9));
                    // 用紙 A4縦 と A4縦(両面用)
                    foreach (int paper in new[] { 1, 2 })
                    {
                        // SelectedValue 1 and 2 are the two paper layouts the comment above names.
                        // Both must print the same content.
                        Field<ComboBox>(form, "ucComboPaperType21").SelectedValue = paper;
                        string[] texts = null;
                        using (new WhenShown<Report.ARpt.FormARptViewer>(v => texts = PageTexts(v)))
                        {
                            Key(form, "プレビュー");
                        }
                        Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                        // 仕訳日記帳: 二行の摘要、借方・貸方の科目と金額、事業区分の印刷名
                        Assert.True(texts.Contains("備品" + tag) && texts.Contains("立替" + tag) && texts.Contains("公1 普及事業"), string.Join(" / ", texts));
                        // Counts every in-use line dated 2025-09-09 with that debit amount,
                        // including slips left on that date by earlier runs. The expected number
                        // of texts is twice that, for example one 1,100 line gives two "1,100"
                        // texts.
                        Func<int, int> lines = money => Count("SELECT COUNT(*) FROM J仕訳BodyK b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND h.伝票日付 = '2025-09-09' AND b.借金額 = " + money);
                        Assert.Equal(2 * lines(1100), texts.Count(t => t == "1,100"));
                        Assert.Equal(2 * lines(500), texts.Count(t => t == "500"));
                        // Where keeps only the names the preview shows. Equality with the full
                        // list requires all three to be present.
                        Assert.Equal(new[] { "消耗品費", "未収金", "預り金" }, new[] { "消耗品費", "未収金", "預り金" }.Where(texts.Contains));
                    }
                    // 資金収支日記帳: 収支タブの仕訳だけ
                    Field<ComboBox>(form, "comboBoxReportType").SelectedValue = 2;
                    string[] cf = null;
                    using (new WhenShown<Report.ARpt.FormARptViewer>(v => cf = PageTexts(v)))
                    {
                        Key(form, "プレビュー");
                    }
                    Assert.True(cf.Contains("普通預金") && cf.Contains("消耗品費支出") && !cf.Contains("消耗品費"), string.Join(" / ", cf));
                    // The 2,000 amount is counted from J仕訳BodyS, the table behind that view, and
                    // doubled as in the journal view.
                    Assert.Equal(2 * Count("SELECT COUNT(*) FROM J仕訳BodyS b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND h.伝票日付 = '2025-09-09' AND b.借金額 = 2000"), cf.Count(t => t == "2,000"));
                }
            }
        }

        /// <summary>仕訳入力で 消耗品費 / 普通預金 (補助 1 みどり銀行) の一行を登録する (収支タブには 消耗品費支出 / 普通預金 の行ができる)</summary>
        private static void BankSlip(DialogWatcher dialogs, DateTime date, decimal amount, string tekiyo)
        {
            using (var form = NewSlip(date))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                // A single 2,000 line: debit 702, credit 102.
                Line(detail, 0, "702", "102", amount, tekiyo);
                // Sets sub-account 1 on the credit side, which the sub-account reports below list
                // by name.
                detail.gcMultiRowFurikae.SetValue(0, "gcNumCellKasiHojyo", 1);
                Application.DoEvents();
                Key(form, "登　録");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
            }
        }

        [Fact]
        public void 日計表印刷のプレビューに五つの帳票の種類ごとの科目と当日の金額が出る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                Enter(dialogs, new DateTime(2025, 10, 10), tag);
                BankSlip(dialogs, new DateTime(2025, 10, 10), 2000m, "振込" + tag);
                using (var form = Open(Common.ConstSystem.c_DAYLY_REPORT))
                {
                    Dates(form, new DateTime(2025, 10, 10), new DateTime(2025, 10, 10));
                    // 科目ごとに 前日残高 / 借方 / 貸方 / 残高 の並び: 当日の借方と貸方を見る
                    Func<int, string[]> preview = kind =>
                    {
                        Field<ComboBox>(form, "comboBoxReportType").SelectedValue = kind;
                        Application.DoEvents();
                        string[] texts = null;
                        using (new WhenShown<Report.VRpt.FormVBReportViewer>(v => texts = SheetTexts(v)))
                        {
                            Key(form, "プレビュー");
                        }
                        Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                        return texts;
                    };
                    // Finds the first text equal to the account label, skips the label and the
                    // previous-day balance, and takes the next two texts, the day's debit and
                    // credit. For [label, "10,000", "2,000", "0", "8,000"] it returns ["2,000",
                    // "0"]. A missing label gives an empty array, which fails the comparison.
                    Func<string[], string, string[]> day = (texts, name) => texts.SkipWhile(t => t != name).Skip(2).Take(2).ToArray();
                    // その日の仕訳 (この試験の二枚) の科目ごとの借方・貸方の合計
                    Func<string, string, string[]> sumsOf = (body, kamoku) => new[] { "借", "貸" }.Select(side => Count(
                        "SELECT ISNULL(SUM(b." + side + "金額), 0) FROM " + body + " b JOIN J仕訳Head h ON h.id = b.id JOIN M科目 m ON m.ItemID = b." + (side == "借" ? "Dr" : "Cr") +
                        "ItemID WHERE h.UsedSW = 1 AND h.伝票日付 = '2025-10-10' AND m.科目ID = N'" + kamoku + "'").ToString("N0")).ToArray();
                    // Shorthand for the journal body table. The cash-flow reports below use
                    // J仕訳BodyS through sumsOf.
                    Func<string, string[]> sums = kamoku => sumsOf("J仕訳BodyK", kamoku);

                    // 日計表: 全科目
                    var all = preview((int)Common.DaylyReportType.type1);
                    // Labels carry two ASCII spaces of indent, which must match the sheet text
                    // exactly for day to find them.
                    Assert.Equal(sums("A1030"), day(all, "  未収金"));
                    Assert.Equal(sums("B1020"), day(all, "  預り金"));
                    Assert.Equal(sums("E1020"), day(all, "  消耗品費"));
                    Assert.Equal(sums("A1020"), day(all, "  普通預金"));
                    // 現預金日計表: 現金預金の科目だけ
                    var cash = preview((int)Common.DaylyReportType.type2);
                    Assert.Equal(sums("A1020"), day(cash, "  普通預金"));
                    Assert.DoesNotContain("  消耗品費", cash);
                    // 補助科目日報: 補助を持つ科目と補助ごと
                    var hojyo = preview((int)Common.DaylyReportType.type4);
                    // Sub-account rows are labelled with a full-width space indent and the
                    // sub-account name. Their amounts equal the parent account's sums, because
                    // only this run's bank line uses that account on the date.
                    Assert.Equal(sums("A1020"), day(hojyo, "　みどり銀行 本店"));
                    Assert.DoesNotContain("  消耗品費", hojyo);
                    // 資金日計表: 収支の仕訳の資金収支科目 (現金預金と支出)
                    var cf = preview((int)Common.DaylyReportType.type3);
                    // The cash-flow day report is checked against the 収支 table, where the expense
                    // side has its own account code.
                    Assert.Equal(sumsOf("J仕訳BodyS", "A1020"), day(cf, "  普通預金"));
                    Assert.Equal(sumsOf("J仕訳BodyS", "M1020"), day(cf, "  消耗品費支出"));
                    Assert.DoesNotContain("  消耗品費", cf);
                    // 資金補助科目日報
                    var cfHojyo = preview((int)Common.DaylyReportType.type5);
                    Assert.Equal(sumsOf("J仕訳BodyS", "A1020"), day(cfHojyo, "　みどり銀行 本店"));
                }
            }
        }

        [Fact]
        public void 補助科目日報で開始の科目だけを入れると_その科目から後の補助が出る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                BankSlip(dialogs, new DateTime(2025, 10, 14), 2000m, "振込" + tag);
                using (var form = Open(Common.ConstSystem.c_DAYLY_REPORT))
                {
                    Dates(form, new DateTime(2025, 10, 14), new DateTime(2025, 10, 14));
                    Field<ComboBox>(form, "comboBoxReportType").SelectedValue = (int)Common.DaylyReportType.type4;
                    Application.DoEvents();
                    // 開始は 102 普通預金 (ItemID 4)、終了は空欄
                    Field<UcKamokuInput2>(form, "ucKamokuFrom").InputID = 102;
                    string[] texts = null;
                    using (new WhenShown<Report.VRpt.FormVBReportViewer>(v => texts = SheetTexts(v)))
                    {
                        Key(form, "プレビュー");
                    }
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    Assert.Contains("　みどり銀行 本店", texts);
                }
            }
        }

        [Fact]
        public void 定型仕訳登録で保存し_定型仕訳検索で読み込んで置換文字を埋める()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = NewSlip(new DateTime(2025, 11, 5)))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                // The remark ends with the tag, which the template dialog is told to replace, so
                // it is stored as "備品_月分".
                Line(detail, 0, "301", "402", 1100, "備品" + tag + "月分");
                Line(detail, 1, "103", "402", 500, "立替");

                // F6 定型仕訳登録: 採番した ID と名称、金額も保存、摘要の月 (tag) を「_」に
                int fixCd = 0;
                using (new WhenShown<DBMent.DialogTeikeiSave>(d =>
                {
                    // buttonAutoNo fills the next free number, which is read back so the template
                    // can be found in the search grid later.
                    Field<Button>(d, "buttonAutoNo").PerformClick();
                    fixCd = Convert.ToInt32(Field<GrapeCity.Win.Editors.GcNumber>(d, "gcNumberID").Value);
                    Field<Control>(d, "gcTextBoxName").Text = "定型" + tag;
                    Field<CheckBox>(d, "checkBoxRevising").Checked = true;
                    Field<Control>(d, "gcTextBoxChangeString").Text = tag;
                    Key(d, "実 行");
                }))
                {
                    Key(form, "定型仕訳登録");
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                // The saved template keeps the slip's day, 5, from the 2025-11-05 date.
                int id = Count("SELECT ID FROM M定型Head WHERE [Year] = 2025 AND FixCD = " + fixCd + " AND 名称 = N'定型" + tag + "' AND 日 = 5");
                Assert.Equal(2, Count("SELECT COUNT(*) FROM M定型BodyK WHERE ID = " + id));
                Assert.Equal(1100, Count("SELECT 借金額 FROM M定型BodyK WHERE ID = " + id + " AND 摘要1 = N'備品_月分'"));

                // 定型仕訳検索で選ぶと、置換文字の入力を求められ、明細が埋まる
                Key(form, "新規入力");
                Field<UcDate_MD>(form, "ucDate_MD1").YMD = new DateTime(2025, 11, 20);
                // Two dialogs are expected. The template search opens first and the replacement
                // prompt follows. Both timers run at once and each acts only on its own form type,
                // so the nesting order of these usings does not matter.
                using (new WhenShown<FormDlgTeikeiRead2>(d =>
                {
                    // The placeholder takes "十一", turning "備品_月分" into "備品十一月分".
                    Field<Control>(d, "gcTextBox1").Text = "十一";
                    Key(d, "実 行");
                }))
                using (new WhenShown<Search.FormSearchFixSlip>(search =>
                {
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(search, "GcMultiRow");
                    // Column 1 holds the template number. First throws if the new template is
                    // missing from the list.
                    var row = grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => Convert.ToInt32(r.Cells[1].Value) == fixCd);
                    grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row.Index, 1);
                    // Calls the grid's KeyPress handler with Enter, the same path a user's Enter
                    // key takes to choose the row.
                    search.GetType().GetMethod("GcMultiRow_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { grid, new KeyPressEventArgs('\r') });
                }))
                {
                    Field<Button>(form, "buttonSearchFixSlip").PerformClick();
                }
                Assert.Equal("備品十一月分", detail.gcMultiRowFurikae.GetValue(0, "gcTextCellTekiyo1"));
                Assert.Equal(1100m, Convert.ToDecimal(detail.gcMultiRowFurikae.GetValue(0, "gcNumCellKariMoney")));
                Assert.Equal("402", Convert.ToString(detail.gcMultiRowFurikae.GetValue(1, "gcTextCellKasiKamoku")));
                // 日は定型の日 (5 日) になる
                Assert.Equal(new DateTime(2025, 11, 5), Field<UcDate_MD>(form, "ucDate_MD1").YMD);
            }
        }

        [Fact]
        public void 複数入力可で定型仕訳を二行目から読み込むと_その下の行の明細はそのまま残る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            // Sets the option on this test's corporation row only. The next test's constructor
            // loads a new row.
            Configuration.RowMHoujin.FixSlipContinuousInp = 2;
            using (var dialogs = new DialogWatcher())
            using (var form = NewSlip(new DateTime(2025, 11, 5)))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                var g = detail.gcMultiRowFurikae;
                Line(detail, 0, "301", "402", 1100, "定型一" + tag);
                Line(detail, 1, "103", "402", 500, "定型二" + tag);
                int fixCd = 0;
                using (new WhenShown<DBMent.DialogTeikeiSave>(d =>
                {
                    Field<Button>(d, "buttonAutoNo").PerformClick();
                    fixCd = Convert.ToInt32(Field<GrapeCity.Win.Editors.GcNumber>(d, "gcNumberID").Value);
                    Field<Control>(d, "gcTextBoxName").Text = "定型" + tag;
                    Field<CheckBox>(d, "checkBoxRevising").Checked = true;
                    Key(d, "実 行");
                }))
                {
                    Key(form, "定型仕訳登録");
                }
                // 四行にし、二行目から二行の定型仕訳を読み込む
                Line(detail, 2, "702", "402", 200, "消える" + tag);
                Line(detail, 3, "702", "402", 300, "残る" + tag);
                // The current row is 1, so loading starts at the second row.
                g.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(1, "gcTextCellTekiyo1");
                using (new WhenShown<Search.FormSearchFixSlip>(search =>
                {
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(search, "GcMultiRow");
                    var row = grid.Rows.Cast<GrapeCity.Win.MultiRow.Row>().First(r => Convert.ToInt32(r.Cells[1].Value) == fixCd);
                    grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row.Index, 1);
                    search.GetType().GetMethod("GcMultiRow_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { grid, new KeyPressEventArgs('\r') });
                }))
                {
                    Field<Button>(form, "buttonSearchFixSlip").PerformClick();
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                // The two-line template overwrites rows 1 and 2, so the 200 line is lost. Row 3
                // keeps its remark and its 300 amount.
                Assert.Equal(new[] { "定型一" + tag, "定型一" + tag, "定型二" + tag, "残る" + tag }, Enumerable.Range(0, 4).Select(i => Convert.ToString(g.GetValue(i, "gcTextCellTekiyo1"))));
                Assert.Equal(300m, Convert.ToDecimal(g.GetValue(3, "gcNumCellKariMoney")));
            }
        }

        [Fact]
        public void 明細の摘要登録で摘要マスタに加わる()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = NewSlip(new DateTime(2025, 12, 1)))
            {
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "301", "402", 1100, "摘要" + tag);
                detail.gcMultiRowFurikae.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, "gcTextCellTekiyo1");
                // 明細の F キー (F9-F12) のうち「摘要登録」を押す
                var keys = Field<GrapeCity.Win.Bars.GcFunctionKey>(detail, "gcFunctionKey");
                int index = Enumerable.Range(0, 4).First(i => keys.FunctionKeyButtons[i].Text == "摘要登録");
                using (new WhenShown<DBMent.DialogTekiyoSave>(d =>
                {
                    Assert.Equal("摘要" + tag, Field<Control>(d, "gcTextBoxTekiyo1").Text);
                    Field<Control>(d, "gcTextBoxYomi").Text = "てきよう";
                    Key(d, "実 行");
                }))
                {
                    detail.GetType().GetMethod("gcFunctionKey_FunctionKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(detail, new object[] { keys, new KeyEventArgs(Keys.F9 + index) });
                }
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                // The new remark row must have the given reading and segment 1.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM M摘要 WHERE 摘要1 = N'摘要" + tag + "' AND よみ = N'てきよう' AND 事業区分ID = 1"));
            }
        }

        [Fact]
        public void 添付ファイルをPCからアップロードして登録し_一覧から再びダウンロードし履歴を見る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            // A private temp folder per run holds the source file and, later, the downloaded copy.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "kz_slipfile_" + tag);
            System.IO.Directory.CreateDirectory(dir);
            string path = System.IO.Path.Combine(dir, "領収書" + tag + ".txt");
            byte[] data = System.Text.Encoding.UTF8.GetBytes("領収書 1,100円 " + tag);
            System.IO.File.WriteAllBytes(path, data);
            long id;
            using (var dialogs = new DialogWatcher())
            {
                // 画像でないファイルは保存要件の注意が出る: 「キャンセル」でそのまま添付する
                dialogs.Answer = text => text.StartsWith("指定した添付ファイルは") ? DialogResult.Cancel : DialogResult.Yes;
                using (var form = NewSlip(new DateTime(2025, 12, 10)))
                {
                    var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                    Line(detail, 0, "702", "402", 1100, "証憑" + tag);
                    // 添付ファイル → 新規 → ファイル選択「PCから」→ 書類の情報を入れて OK
                    using (new WhenShown<DialogJournalFileList>(list =>
                    {
                        using (new WhenShown<DialogJournalFile>(file =>
                        {
                            using (new WhenShown<DialogJournalFileUpLoad>(up =>
                            {
                                Field<TextBox>(up, "textBoxFullPath").Text = path;
                                // OK is enabled by hand because the path was typed into the box
                                // directly.
                                Field<Button>(up, "btnOK").Enabled = true;
                                Field<Button>(up, "btnOK").PerformClick();
                            }))
                            {
                                file.GetType().GetMethod("FileUpLoadPC", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(file, null);
                            }
                            Field<UcPayeeNameEdit>(file, "ucPayee").LName = "文具店" + tag;
                            Field<GrapeCity.Win.Editors.GcDateTime>(file, "gcDateTimeTorihikiYMD").Value = new DateTime(2025, 12, 9);
                            Field<GrapeCity.Win.Editors.GcDateTime>(file, "gcDateTimeJyuryoYMD").Value = new DateTime(2025, 12, 10);
                            Field<GrapeCity.Win.Editors.GcNumber>(file, "gcNumMny1").Value = 1100m;
                            Field<Button>(file, "btnOK").PerformClick();
                        }))
                        {
                            Field<Button>(list, "btnNew").PerformClick();
                        }
                        Assert.True(1 == Field<GrapeCity.Win.MultiRow.GcMultiRow>(list, "gcMultiRow").RowCount, string.Join(" | ", dialogs.Messages));
                        Field<Button>(list, "btnOK").PerformClick();
                    }))
                    {
                        Field<Button>(form, "buttonFile").PerformClick();
                    }
                    Key(form, "登　録");
                    // Exactly one message appears after the slip is saved. It is cleared so later
                    // checks start from an empty list.
                    Assert.True(dialogs.Messages.Count == 1, string.Join(" | ", dialogs.Messages));
                    dialogs.Messages.Clear();
                }
                id = Convert.ToInt64(ProgramDatabase.Scalar("SELECT MAX(id) FROM J仕訳BodyK WHERE 摘要1 = N'証憑" + tag + "'"));
                // The saved file must belong to this slip's lines and keep the file name, payee
                // and amount entered in the dialog.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM JournalFileDetail d JOIN JournalFile f ON f.FileID = d.FileID WHERE d.UsedSW = 1 AND d.id = " + id
                    + " AND f.FileName = N'領収書" + tag + ".txt' AND d.PayeeName = N'文具店" + tag + "' AND d.Mny1 = 1100"));

                // 仕訳を開き直し、添付ファイル一覧からダウンロードし、更新履歴を見る
                string saved = System.IO.Path.Combine(dir, "saved");
                System.IO.Directory.CreateDirectory(saved);
                // Passing the id opens the saved slip straight away, with no navigation.
                using (var form = new FormSlipInpNormal2((int)id))
                {
                    form.Show();
                    Application.DoEvents();
                    using (new WhenShown<DialogJournalFileList>(list =>
                    {
                        var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(list, "gcMultiRow");
                        Assert.True(1 == grid.RowCount, string.Join(" | ", dialogs.Messages));
                        // Row 0 is the only attachment. Selecting it sets the target for both
                        // download and edit history.
                        grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, 0);
                        using (new WhenShown<DialogJournalFileDownLoad>(down =>
                        {
                            Field<TextBox>(down, "textBoxDirectory").Text = saved;
                            Field<Button>(down, "btnOK").PerformClick();
                        }))
                        {
                            Field<Button>(list, "btnDownLoad").PerformClick();
                        }
                        using (new WhenShown<DialogJournalFileHistoryList>(history =>
                            Assert.Equal(1, Field<GrapeCity.Win.MultiRow.GcMultiRow>(history, "gcMultiRow").RowCount)))
                        {
                            Field<Button>(list, "btnEditList").PerformClick();
                        }
                    }))
                    {
                        Field<Button>(form, "buttonFile").PerformClick();
                    }
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                }
                // Byte-for-byte equality shows the file came back unchanged, under its original
                // name.
                Assert.Equal(data, System.IO.File.ReadAllBytes(System.IO.Path.Combine(saved, "領収書" + tag + ".txt")));
            }
        }

        [Fact]
        public void ファイル一括アップロードで登録し_アップロードファイル一覧で探して削除する()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "kz_bulk_" + tag);
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "請求書A.txt"), "A" + tag);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "請求書B.txt"), "B" + tag);
            // The open-file dialog starts in this folder, so the two file names can be given
            // without a path.
            Properties.Settings.Default.BulkUploadInitialDirectory = dir;
            using (var dialogs = new DialogWatcher())
            using (var form = Open(Common.ConstSystem.c_DAILY_UPLOAD_FILELIST))
            {
                // 一括ｱｯﾌﾟﾛｰﾄﾞ: ファイルを開く画面で二つを選び、取引先・備考を入れて OK
                using (new WhenShown<FormBulkUpload>(bulk =>
                {
                    // Matches the dialog window only by its runtime type name, because T is just
                    // Form and other forms are open too.
                    using (new WhenShown<Form>(open =>
                    {
                        var dialog = Field<OpenFileDialog>(bulk, "openFileDialog");
                        // Several files are entered the way the file box accepts them, each name
                        // in double quotes and separated by spaces.
                        Field<ComboBox>(dialog, "fileNameComboBox").Text = "\"請求書A.txt\" \"請求書B.txt\"";
                        Field<Button>(dialog, "openSaveButton").PerformClick();
                    }, "DialogForm"))
                    {
                        Field<Button>(bulk, "btnFileOpen").PerformClick();
                    }
                    Assert.Equal(2, Field<GrapeCity.Win.MultiRow.GcMultiRow>(bulk, "gcMultiRow").RowCount);
                    Field<UcPayeeNameEdit>(bulk, "ucPayee").LName = "印刷所" + tag;
                    Field<Control>(bulk, "gcTextBoxBiko").Text = "一括" + tag;
                    Field<Button>(bulk, "btnOK").PerformClick();
                }))
                {
                    // ユーザがまだいないとき（ログインユーザ 0）のアップロード
                    Configuration.LoginUserID = 0;
                    Key(form, "一括ｱｯﾌﾟﾛｰﾄﾞ");
                    Configuration.LoginUserID = 1;
                }
                Assert.Contains("データを保存しました。", dialogs.Messages);
                // Both files are stored with user 0 and with the payee and note given in the bulk
                // dialog.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM JournalFile WHERE [Year] = 2025 AND Biko = N'一括" + tag + "' AND PayeeName = N'印刷所" + tag + "' AND UserID = 0"));

                // 備考で検索すると二つが一覧に出る
                var search = Field<UcJournalFileSearch>(Field<UcJournalFileAllList>(form, "ucJournalFileAllList"), "ucJournalFileSearch");
                Field<CheckBox>(search, "checkBoxBiko").Checked = true;
                Field<Control>(search, "gcTextBoxBiko").Text = "一括" + tag;
                dialogs.Messages.Clear();
                Key(form, "検  索");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow");
                Assert.Equal(new[] { "請求書A.txt", "請求書B.txt" }, Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GetValue(i, "labelCellFileName"))).OrderBy(n => n));

                // 選んで削除する (伝票に付いていないファイル)
                for (int i = 0; i < grid.RowCount; i++) grid.SetValue(i, "checkBoxCellSelected", true);
                // The baseline count makes the check below independent of deletions from earlier
                // runs.
                int logged = Count("SELECT COUNT(*) FROM FileDeleteLog WHERE LoginUserID = 1");
                Field<Button>(form, "btnDelete").PerformClick();
                // The assertion matches the message text exactly as shown.
                Assert.Contains("2件のファイルをを削除しました。", dialogs.Messages);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM JournalFile WHERE Biko = N'一括" + tag + "'"));
                // The deletion adds one log row per deleted file, 2 here.
                Assert.Equal(logged + 2, Count("SELECT COUNT(*) FROM FileDeleteLog WHERE LoginUserID = 1"));
            }
        }

        [Fact]
        public void 外税の設定では課税の行の次へ移ると消費税の行が分かれる()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            var corp = Configuration.RowMHoujin;
            var keep = corp.内外;
            // 内外 = 2 is the setting named in the test title. The old value is put back in finally
            // on the shared row.
            corp.内外 = 2;
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = NewSlip(new DateTime(2026, 1, 15)))
                {
                    var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                    var g = detail.gcMultiRowFurikae;
                    Line(detail, 0, "301", "101", 1100, "税込" + tag);
                    // 什器備品の借方税区分は科目から 課税仕入10%
                    Assert.Equal(290, Convert.ToInt32(g.GetValue(0, "gcNumCellKariZei")));
                    // 借方科目で↓を押して次の行へ
                    g.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, "gcTextCellKariKamoku");
                    var perform = typeof(GrapeCity.Win.MultiRow.GcMultiRow).GetMethod("Perform", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Finds GcMultiRow's private Perform and passes MoveDown, parsed from its own
                    // parameter enum type. This runs the grid's down-arrow action without a key
                    // event.
                    perform.Invoke(g, new[] { Enum.Parse(perform.GetParameters()[0].ParameterType, "MoveDown") });
                    Application.DoEvents();
                    // 税込 1,100 円から内税 100 円を抜き出し、仮払消費税 (997) の行にする
                    Assert.Equal(1000m, Convert.ToDecimal(g.GetValue(0, "gcNumCellKariMoney")));
                    Assert.Equal("997", Convert.ToString(g.GetValue(1, "gcTextCellKariKamoku")));
                    Assert.Equal(100m, Convert.ToDecimal(g.GetValue(1, "gcNumCellKariMoney")));
                    Assert.Equal("税込" + tag, g.GetValue(1, "gcTextCellTekiyo1"));
                    // 1対1 のまま、借方だけの消費税の行と共に登録できる
                    Assert.Equal(Common.SlipInpModeType.OneToOne, Field<UcSlipInpMode>(form, "ucSlipInpMode").CurrentMode);
                    Key(form, "登　録");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                }
                long id = Convert.ToInt64(ProgramDatabase.Scalar("SELECT MAX(id) FROM J仕訳BodyK WHERE 摘要1 = N'税込" + tag + "'"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM J仕訳BodyK b JOIN M科目 m ON m.ItemID = b.DrItemID WHERE b.id = " + id + " AND b.Seq = 1 AND m.科目ID = N'A3010' AND b.借金額 = 1000 AND b.貸金額 = 1100 AND b.借消費税ID = 290"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM J仕訳BodyK b JOIN M科目 m ON m.ItemID = b.DrItemID WHERE b.id = " + id + " AND b.Seq = 2 AND m.科目ID = N'A1099' AND b.借金額 = 100"));
                // 収支の行: 什器備品購入支出 1,000 と仮払消費税 100 / 現金 1,100
                Assert.Equal(1000, Count("SELECT SUM(b.借金額) FROM J仕訳BodyS b JOIN M科目 m ON m.ItemID = b.DrItemID WHERE b.id = " + id + " AND m.入力ID = 841"));
                Assert.Equal(100, Count("SELECT SUM(b.借金額) FROM J仕訳BodyS b JOIN M科目 m ON m.ItemID = b.DrItemID WHERE b.id = " + id + " AND m.入力ID = 997"));
                Assert.Equal(1100, Count("SELECT SUM(b.貸金額) FROM J仕訳BodyS b JOIN M科目 m ON m.ItemID = b.CrItemID WHERE b.id = " + id + " AND m.入力ID = 101"));
            }
            finally
            {
                corp.内外 = keep;
            }
        }

        [Fact]
        public void 新規入力の伝票番号は事業区分ごとに続きの番号になる()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            // Next number for a segment: the highest in-use slip number in the 2025 periods plus
            // one. ISNULL gives 1 when the segment has none yet, and a highest of 41 gives 42.
            Func<int, int> next = seg => Count("SELECT ISNULL(MAX(伝票番号), 0) + 1 FROM J仕訳Head WHERE UsedSW = 1 AND 事業区分ID = " + seg
                + " AND 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = 2025)");
            using (var dialogs = new DialogWatcher())
            using (var form = NewSlip(new DateTime(2026, 2, 2)))
            {
                var slipNo = Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumberSlipNo");
                var seg = Field<UcSubSeg>(form, "ucSeg1");
                // Setting SegID and pumping messages lets the form react before the slip number
                // box is read.
                seg.SegID = 1;
                Application.DoEvents();
                Assert.Equal(next(1), Convert.ToInt32(slipNo.Value));
                // 事業区分を変えると、その区分の番号の続きになる
                seg.SegID = 2;
                Application.DoEvents();
                int no = next(2);
                Assert.Equal(no, Convert.ToInt32(slipNo.Value));
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "702", "402", 700, "番号" + tag);
                Key(form, "登　録");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM J仕訳Head h JOIN J仕訳BodyK b ON b.id = h.id WHERE b.摘要1 = N'番号" + tag + "' AND h.事業区分ID = 2 AND h.伝票番号 = " + no));
                // 登録の後の新規入力は次の番号
                Assert.Equal(no + 1, Convert.ToInt32(slipNo.Value));
            }
        }

        [Fact]
        public void 保存した仕訳に添付ファイルを付けて登録すると_仕訳修正履歴とアップロードファイル一覧に出る()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            // Written to the temp root, and only its name is checked later in the upload list.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "見積書" + tag + ".txt");
            System.IO.File.WriteAllText(path, "見積書 " + tag);
            using (var dialogs = new DialogWatcher())
            {
                // 画像でないファイルは保存要件の注意が出る: 「キャンセル」でそのまま添付する
                dialogs.Answer = text => text.StartsWith("指定した添付ファイルは") ? DialogResult.Cancel : DialogResult.Yes;
                long id = Enter(dialogs, new DateTime(2025, 12, 11), tag);
                // 保存した仕訳を開き、修正で添付ファイルを付けて登録し直す
                using (var form = new FormSlipInpNormal2((int)id))
                {
                    form.Show();
                    Application.DoEvents();
                    // 修正 is pressed before attaching, so the saved slip is edited and the
                    // attachment counts as part of that edit.
                    Key(form, "修　正");
                    using (new WhenShown<DialogJournalFileList>(list =>
                    {
                        using (new WhenShown<DialogJournalFile>(file =>
                        {
                            using (new WhenShown<DialogJournalFileUpLoad>(up =>
                            {
                                Field<TextBox>(up, "textBoxFullPath").Text = path;
                                Field<Button>(up, "btnOK").Enabled = true;
                                Field<Button>(up, "btnOK").PerformClick();
                            }))
                            {
                                file.GetType().GetMethod("FileUpLoadPC", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(file, null);
                            }
                            Field<UcPayeeNameEdit>(file, "ucPayee").LName = "工務店" + tag;
                            Field<GrapeCity.Win.Editors.GcNumber>(file, "gcNumMny1").Value = 1100m;
                            Field<Button>(file, "btnOK").PerformClick();
                        }))
                        {
                            Field<Button>(list, "btnNew").PerformClick();
                        }
                        Field<Button>(list, "btnOK").PerformClick();
                    }))
                    {
                        Field<Button>(form, "buttonFile").PerformClick();
                    }
                    Key(form, "登　録");
                }
                // Drops the prompts from the attach and save steps, so the history and list checks
                // start from an empty list.
                dialogs.Messages.Clear();

                // 仕訳修正履歴: その修正の添付ファイル変更は 1
                using (var history = Open(Common.ConstSystem.c_SLIP_HOSTORY))
                {
                    var cond = Field<UcSlipHistory>(history, "ucSlipHistory");
                    cond.SlipDateS = new DateTime(2025, 12, 11);
                    cond.SlipDateE = new DateTime(2025, 12, 11);
                    Key(history, "検  索");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    var source = Field<BindingSource>(history, "JournalHistoryManagerBindingSource");
                    // Single needs exactly one history row for this slip among the results in the
                    // date range.
                    int row = Enumerable.Range(0, source.Count).Single(i => Convert.ToInt64(((DataRowView)source[i])["id"]) == id);
                    Field<GrapeCity.Win.MultiRow.GcMultiRow>(history, "gcMultiRowManager").CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row, 0);
                    Application.DoEvents();
                    // The head grid follows the selected history row and shows one file change for
                    // that edit.
                    Assert.Equal(1, Convert.ToInt32(Field<GrapeCity.Win.MultiRow.GcMultiRow>(history, "gcMultiRowHead").GetValue(0, "labelCell1FileEditCount")));
                }

                // アップロードファイル一覧: そのファイルの行に仕訳の事業区分・伝票日付・伝票番号・No・版が出る
                using (var list = Open(Common.ConstSystem.c_DAILY_UPLOAD_FILELIST))
                {
                    Key(list, "検  索");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(list, "gcMultiRow");
                    int row = Enumerable.Range(0, grid.RowCount).Single(i => Convert.ToString(grid.GetValue(i, "labelCellFileName")) == "見積書" + tag + ".txt");
                    Assert.Equal(Count("SELECT 事業区分ID FROM J仕訳Head WHERE id = " + id), Convert.ToInt32(grid.GetValue(row, "comboBoxCellSeg")));
                    // The slip date shows as month/day.
                    Assert.Equal("12/11", Convert.ToString(grid.GetValue(row, "labelCellSlipDate")));
                    Assert.Equal(Count("SELECT 伝票番号 FROM J仕訳Head WHERE id = " + id), Convert.ToInt32(grid.GetValue(row, "labelCellSlipID")));
                    // This is the first file on the slip, in its first version.
                    Assert.Equal(1, Convert.ToInt32(grid.GetValue(row, "labelCellFileNo")));
                    Assert.Equal(1, Convert.ToInt32(grid.GetValue(row, "labelCellEditNo")));
                }
            }
        }

        [Fact]
        public void 仕訳入力で修正を登録した後の次へは隣の仕訳に移り_削除はその仕訳を消す()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            {
                var date = new DateTime(2026, 3, 30);
                // Three slips on one date, a, b and c, in the order entered.
                Enter(dialogs, date, tag + "a");
                long b = Enter(dialogs, date, tag + "b");
                long c = Enter(dialogs, date, tag + "c");
                using (var form = Open(Common.ConstSystem.c_SLIP_INP))
                {
                    // 末尾から前へで b を表示し、修正して登録し直す
                    for (int i = 0; i < 1000 && Field<int>(form, "_id") != b; i++) Key(form, "前　へ");
                    Key(form, "修　正");
                    Key(form, "登　録");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    // After saving the edit, the form still shows b.
                    Assert.Equal(b, Field<int>(form, "_id"));
                    // 次へは b の隣の c に移り、削除は表示中の c を消す
                    Key(form, "次　へ");
                    Assert.Equal(c, Field<int>(form, "_id"));
                    Key(form, "修　正");
                    // 削除 follows 修正 on the shown slip c. The check below confirms that c is gone
                    // and b is untouched.
                    Key(form, "削　除");
                    Assert.Equal(0, Count("SELECT COUNT(*) FROM J仕訳Head WHERE UsedSW = 1 AND id = " + c));
                    Assert.Equal(1, Count("SELECT COUNT(*) FROM J仕訳Head WHERE UsedSW = 1 AND id = " + b));
                }
            }
        }

        [Fact]
        public void 添付ファイルの詳細表示は保存した区分と書類区分を出し_そのまま返す()
        {
            // slipFile is set in the initializer, before Show, so loading the form can read it.
            using (var file = new DialogJournalFile { slipFile = new SlipFile { FileNo = 1, EditNo = 1, BranchNo = 1, Kubun = 3, documentKind = 2, upload_LoginUserID = 1 } })
            {
                file.Show();
                Application.DoEvents();
                // Stored Kubun 3 shows as "その他" and documentKind 2 as value 2.
                Assert.Equal("その他", Field<UcComboKubun>(file, "comboKubun").Text);
                Assert.Equal(2, Convert.ToInt32(Field<UcComboDocumentKind>(file, "comboDocumentKind").SelectedValue));
                // SetslipFilertn builds slipFilertn from the form, and both kinds come back
                // unchanged.
                file.GetType().GetMethod("SetslipFilertn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(file, null);
                Assert.Equal(3, file.slipFilertn.Kubun);
                Assert.Equal(2, file.slipFilertn.documentKind);
            }
        }

        [Fact]
        public void 保存した添付ファイルの備考だけを直すと枝番が一つ上がる()
        {
            using (var file = new DialogJournalFile { slipFile = new SlipFile { FileNo = 1, EditNo = 1, BranchNo = 1, Kubun = 3, documentKind = 2, upload_LoginUserID = 1, EditNoCountUpSW = true, BranchNoCountUpSW = true } })
            {
                file.Show();
                Application.DoEvents();
                // Two note changes in a row raise the branch number from 1 to 2, not to 3.
                Field<Control>(file, "gcTextBoxBiko").Text = "備考";
                Field<Control>(file, "gcTextBoxBiko").Text = "備考2";
                Assert.Equal(2m, Field<GrapeCity.Win.Editors.GcNumber>(file, "gcNumberBranchNo").Value);
                file.GetType().GetMethod("SetslipFilertn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(file, null);
                // A note-only change leaves the edit number at 1 and moves only the branch number.
                Assert.Equal(1, file.slipFilertn.EditNo);
                Assert.Equal(2, file.slipFilertn.BranchNo);
            }
        }
    }
}
