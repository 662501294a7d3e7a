/*
 * Drives the program's master-maintenance screens end to end through reflection. Tests open a
 * screen by its menu name from FormMain's private factory map, press function keys by caption,
 * fill private controls, and then check the dialog messages shown and the rows left in the
 * database through ProgramDatabase.Scalar. A modal dialog would block the test thread, so OnShown
 * arms a WinForms timer before the action that opens one; the timer's Tick runs inside that
 * dialog's own message loop and answers it. The constructor sets fiscal year 2025, a user and an
 * authority level before every test. Several tests that add rows remove them again through the
 * screens or SQL, often in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.DBMent;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Accounts, segments, descriptions, print styles and opening balances, as the menu opens them.</summary>
    [Collection("program")]
    public class AccountsTests : IDisposable
    {
        /// <summary>
        /// Only its Connected flag is read here; every query goes through the static
        /// ProgramDatabase.Scalar.
        /// </summary>
        private readonly ProgramDatabase _db;

        public AccountsTests(ProgramDatabase db)
        {
            _db = db;
            // xUnit builds a new instance for each test, so these static Configuration values are
            // set again before every test; tests in the same "program" collection do not run in
            // parallel, so one test cannot change them under another.
            Configuration.Year = 2025;
            Configuration.LoginUserID = 1;
            Configuration.AuthorityLevel = 99;
            // The first M法人設定 row becomes Configuration.RowMHoujin; First throws on an empty
            // table, so the database must hold at least one such row.
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt.First();
            }
        }

        private static Form Open(string menuName)
        {
            // FormMain keeps a private static map from menu name to a form factory, read with
            // GetValue(null) without creating the main form. The cast throws if the field has
            // another type, and the indexer throws KeyNotFoundException for an unknown menu name.
            var map = (Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var form = map[menuName]();
            // Show returns at once so the test keeps control; DoEvents processes the messages
            // queued by showing the form, such as its Shown event, before the test touches the
            // controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Key(Form form, string caption)
        {
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        private static void FKey(Form form, string caption)
        {
            // Same as Key but through FKeyClicked; a screen is driven through whichever of the two
            // handlers it has.
            form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        /// <summary>一覧の行を選ぶ</summary>
        private static void Row(Form form, int index)
        {
            var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow");
            // Makes the first visible cell of the row current; index is a grid row index, not a
            // data ID, and First throws if the row has no visible cell.
            grid.CurrentCell = grid.Rows[index].Cells.First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>プレビューしたレポートの各ページに書かれた文字</summary>
        private static List<string> Texts(GrapeCity.ActiveReports.SectionReport report)
        {
            // Collects, page by page, the Text field of each drawing operation in the page's
            // non-public Ops list. Callers only test membership, so order and duplicates do not
            // matter.
            var texts = new List<string>();
            foreach (var page in report.Document.Pages)
            {
                var ops = (System.Collections.IEnumerable)page.GetType().GetProperty("Ops", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                // An op type without a public Text field makes GetField return null and this line
                // throw; a non-string Text fails the cast.
                foreach (var op in ops) texts.Add((string)op.GetType().GetField("Text").GetValue(op));
            }
            return texts;
        }

        private static T Field<T>(object o, string name)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared on a base class; the first class in the chain that declares the name
            // wins.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            // Thrown with the field name when no class in the chain has it; a field of the wrong
            // type fails in the cast with InvalidCastException instead.
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Reads the single value a query returns as int; used for counts and also for reading IDs,
        /// flags and 入力IDs. Convert.ToInt32 turns a null reference into 0.
        /// </summary>
        private static int Count(string sql) => Convert.ToInt32(ProgramDatabase.Scalar(sql));

        /// <summary>Types into a control and leaves it, as a user does before the F-key.</summary>
        private static void Type(Form form, string name, string text)
        {
            var control = Field<Control>(form, name);
            // Mono: setting Text of a focused multi-line TextBox throws inside its scroll bar update
            if (control.ContainsFocus) form.SelectNextControl(control, true, true, true, true);
            // Text is set while the control is not focused, then focus goes in and out again so
            // the control's Enter, Leave and validation handlers run after the new text is in
            // place, as when a user tabs out.
            control.Text = text;
            control.Focus();
            // With wrap set, SelectNextControl moves on even from the last tab stop, so focus
            // leaves the control in every case.
            form.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>勘定科目設定：左の区分を選ぶ</summary>
        private static void Division(Form form, string letter)
        {
            var division = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowKamoku");
            // The division list is a single row with one labelCell per letter (A, D, E and F
            // here). OpenMiddle and the context-menu clicks that follow rely on this selection to
            // show that division's accounts. No DoEvents follows; callers go straight on.
            division.CurrentCell = division.Rows[0].Cells["labelCell" + letter];
        }

        /// <summary>勘定科目設定：区分「資産の部」の流動資産（大科目）の右クリックメニュー「中科目追加」</summary>
        private static void AddCurrentAsset(Form form)
        {
            Division(form, "A");
            // PerformClick raises the item's Click without opening the menu; the add dialog that
            // OnShown answers opens from inside this call.
            Field<FarPoint.Win.Spread.FpSpread>(form, "fpSpread1").ContextMenuStrip.Items[1].PerformClick();
            Application.DoEvents();
        }

        /// <summary>勘定科目設定：中科目の一覧の行をマウスでダブルクリック</summary>
        private static void OpenMiddle(Form form, int row)
        {
            // The spread's inner DataGridView comes from its private grid field so that mouse
            // events can be raised on it directly.
            var grid = Field<DataGridView>(Field<FarPoint.Win.Spread.FpSpread>(form, "fpSpread2"), "grid");
            // Column 0 of the row in grid client coordinates; false asks for the full cell bounds
            // rather than only the visible part. The point 5 pixels in from its top-left corner
            // lies inside the cell.
            var cell = grid.GetCellDisplayRectangle(0, row, false);
            var at = new System.Drawing.Point(cell.X + 5, cell.Y + 5);
            // The screen cursor is put on the same spot, so code that reads Cursor.Position
            // instead of the event arguments finds the same cell.
            Cursor.Position = grid.PointToScreen(at);
            // Replays a double-click as two press-release pairs, the second carrying a click count
            // of 2 and a DoubleClick between its down and up. When the double-click opens
            // FormMasKamokuInp modally, the call returns only after the armed OnShown handler
            // closes it.
            foreach (var clicks in new[] { 1, 2 })
            {
                var e = new MouseEventArgs(MouseButtons.Left, clicks, at.X, at.Y, 0);
                Raise(grid, "OnMouseDown", e);
                if (clicks == 2) Raise(grid, "OnDoubleClick", e);
                Raise(grid, "OnMouseUp", e);
            }
        }

        private static void Raise(Control control, string name, EventArgs e)
        {
            // The On* raisers are protected, so they are called through reflection; GetMethod
            // looks them up by name alone on the control's runtime type.
            control.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>スプレッドの現在のセルに入力したまま（編集中のまま）にする</summary>
        private static void Edit(FarPoint.Win.Spread.FpSpread spread, string text)
        {
            var grid = Field<DataGridView>(spread, "grid");
            // BeginEdit(true) selects the cell text and writing EditingControl.Text replaces it
            // without committing. The value reaches the sheet only when the active row or focus
            // moves, which is what the callers test. If BeginEdit cannot start editing,
            // EditingControl is null and the next line throws.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Application.DoEvents();
        }

        /// <summary>事業区分設定：追加の入力欄を埋める（名称が空なら入れない）</summary>
        private static void NewSegment(Form form, int dspId, string name, string shortName)
        {
            // The fields are filled only after 追加 has put the screen into add mode.
            FKey(form, "追\u3000加");
            Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumberDspID").Value = dspId;
            // A null name leaves the name field untouched, which is how the empty-name test gets
            // its refusal.
            if (name != null) Type(form, "gcTextBoxName", name);
            Type(form, "gcTextBoxShortName", shortName);
            // The short name is typed into both the short-name and the print-display field.
            Type(form, "gcTextBoxPrintDsp", shortName);
            Field<ComboBox>(form, "ucComboSegItemSeg").SelectedValue = 1;
        }

        /// <summary>
        /// Every timer OnShown arms. A timer whose dialog appears disposes itself at once, so the
        /// list only matters for timers still waiting at Dispose; disposing a timer twice is
        /// harmless.
        /// </summary>
        private readonly List<Timer> _waiting = new List<Timer>();

        /// <summary>A dialog a test waited for and never saw stays unanswered.</summary>
        public void Dispose()
        {
            foreach (var timer in _waiting) timer.Dispose();
        }

        /// <summary>Acts on the next dialog of type T once its ShowDialog shows it (a preview once its pages are laid out).</summary>
        private void OnShown<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread through the message loop, so it keeps
            // ticking inside the modal loop of a ShowDialog started by the test's own call. That
            // is how the dialog gets answered while the test waits inside that call. It polls
            // every 200 ms.
            var timer = new Timer { Interval = 200 };
            _waiting.Add(timer);
            timer.Tick += (s, e) =>
            {
                // A dialog is Visible from the start of its Load, and the report's progress steps (DoEvents) run this timer
                // while the viewer's Load lays out the pages: the viewer is ready once it holds the document
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible
                    && !(x is Report.ARpt.FormARptViewer v && Field<GrapeCity.ActiveReports.Viewer.Win.Viewer>(v, "viewer1").Document == null));
                // Nothing matching yet: keep polling. A dialog that never appears leaves the timer
                // running until Dispose.
                if (f == null) return;
                // Stopping before act makes the handler run once only, even though act pumps
                // messages (Key and FKey call DoEvents) while another tick may come due.
                timer.Stop();
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        [Fact]
        public void 勘定科目設定_追加した科目が仕訳入力の科目一覧に出て_使わないうちは削除できる()
        {
            // Fails at once with a plain assertion if the fixture could not reach the database.
            Assert.True(_db.Connected);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                // Both handlers are armed before the menu click. The add dialog gets ID 40 and is
                // executed, then the input form for the new account gets its names and 入力ID 104.
                // The assertions expect ID 40 under division A to give 科目ID A1040.
                OnShown<DialogKamokuAdd>(dlg =>
                {
                    dlg.IdControl.Value = 40;
                    Key(dlg, "実 行");
                });
                OnShown<FormMasKamokuInp>(inp =>
                {
                    Type(inp, "gcTextName", "前払金");
                    Type(inp, "gcTextShortName", "前払金");
                    Type(inp, "gcTextDisplayName", "前払金");
                    Field<GrapeCity.Win.Editors.GcNumber>(inp, "gcNumInpID").Value = 104;
                    Key(inp, "登 録");
                    // If 登録 leaves the form open, for instance after a validation message, it is
                    // closed here so that the modal call returns and the test fails on its
                    // assertions instead of hanging.
                    if (inp.Visible) inp.Close();
                });
                AddCurrentAsset(form);
                Assert.Equal("前払金", ProgramDatabase.Scalar("SELECT 名称 FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'A1040'"));
                // The picker rows for 2025 are read straight through the table adapter, apart from
                // the open form.
                var picker = new Data.DsKamoku.usp_KamokuInputSelectDataTable();
                using (var adp = new Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter())
                {
                    adp.FillByAKaikei(picker, 2025);
                }
                // 区分 0 (法人全体) の一覧 (F6) にも出る
                Assert.Contains(picker, x => x.科目ID == "A1040" && x.入力ID == 104 && x.SegID == 0);

                // 追加した科目（流動資産の末尾）をダブルクリックして削除
                OnShown<FormMasKamokuInp>(inp =>
                {
                    Key(inp, "削 除");
                    if (inp.Visible) inp.Close();
                });
                var middle = Field<FarPoint.Win.Spread.FpSpread>(form, "fpSpread2").Sheets[0];
                // Single finds the row whose column 0 holds A1040; it throws if the account is
                // missing or listed twice.
                var row = Enumerable.Range(0, middle.RowCount).Single(r => "A1040".Equals(middle.GetValue(r, 0)));
                OpenMiddle(form, row);
                // Closing before the check means any message raised while closing is also in the
                // list, which must hold only the deletion warning.
                form.Close();
                Assert.Equal(new[] { "現在表示されている全ての科目・補助科目を削除します。" }, dialogs.Messages);
            }
            // No Year filter, so A1040 must be gone from every year once both forms are disposed.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM M科目 WHERE 科目ID = 'A1040'"));
        }

        [Fact]
        public void 勘定科目設定_経常外収益に追加した科目の伝票は当期一般正味財産増減額に入り貸借対照表が一致する()
        {
            Assert.True(_db.Connected);
            using (var dialogs = new DialogWatcher())
            {
                using (var form = Open(ConstSystem.c_MENT_KAMOKU))
                {
                    OnShown<DialogKamokuAdd>(dlg =>
                    {
                        // Value 10 under division F gives F1010, per the assertion after the form
                        // closes.
                        dlg.IdControl.Value = 10;
                        Key(dlg, "実 行");
                    });
                    OnShown<FormMasKamokuInp>(inp =>
                    {
                        Type(inp, "gcTextName", "雑収益");
                        Type(inp, "gcTextShortName", "雑収益");
                        Type(inp, "gcTextDisplayName", "雑収益");
                        // The balance-side combo is set to index 1 and the credit counterpart to
                        // 812. The 入力ID 651 given here is what the journal line below types as its
                        // credit account.
                        Field<ComboBox>(inp, "ucComboZanKubun1").SelectedIndex = 1;
                        Field<GrapeCity.Win.Editors.GcNumber>(inp, "gcNumInpID").Value = 651;
                        Field<Control>(Field<Control>(inp, "ucKamokuCr"), "gcTextBoxID").Text = "812";
                        Key(inp, "登 録");
                        if (inp.Visible) inp.Close();
                    });
                    // 区分「経常外 収益」の大科目 (F10) の右クリックメニュー「中科目追加」
                    Division(form, "F");
                    Field<FarPoint.Win.Spread.FpSpread>(form, "fpSpread1").ContextMenuStrip.Items[1].PerformClick();
                    Application.DoEvents();
                    form.Close();
                }
                Assert.Equal("雑収益", ProgramDatabase.Scalar("SELECT 名称 FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'F1010'"));
                // The finally block removes the journal entry and the account even when an
                // assertion fails, because the following tests read the same database.
                try
                {
                    // 現金 / 雑収益 1,000 を仕訳入力で登録
                    using (var slip = Open(ConstSystem.c_SLIP_INP))
                    {
                        FKey(slip, "新規入力");
                        // 6 October 2025 falls in the monthly period starting 2025-10-01 that the
                        // report is set to below.
                        Field<Ctl.UcDate_MD>(slip, "ucDate_MD1").YMD = new DateTime(2025, 10, 6);
                        var g = Field<Ctl.UcSlipDetailNomal>(slip, "ucSlipDetail").gcMultiRowFurikae;
                        // Account codes are 入力IDs: debit 101, credit 651, the account just added,
                        // with 1,000 on each side.
                        g.SetValue(0, "gcTextCellKariKamoku", "101");
                        g.SetValue(0, "gcTextCellKasiKamoku", "651");
                        g.SetValue(0, "gcNumCellKariMoney", 1000m);
                        g.SetValue(0, "gcNumCellKasiMoney", 1000m);
                        g.SetValue(0, "gcTextCellTekiyo1", "経常外収益テスト");
                        // DoEvents lets the grid's change handlers run before 登録 reads the lines.
                        Application.DoEvents();
                        FKey(slip, "登　録");
                    }
                    using (var form = Open(ConstSystem.c_MONTHLY_RPT))
                    {
                        // rows is the DataTable the form fills on 表示, and each lookup returned by
                        // show reads it at call time. So pl must be used before the next show
                        // refills the table with balance-sheet rows, which is the order below.
                        var rows = Field<Data.DsPrint>(form, "dsPrint").usp_MonthlyBS;
                        Func<PrintMonthlyReport, Func<string, Data.DsPrint.usp_MonthlyBSRow>> show = kind =>
                        {
                            Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)kind;
                            var m = Field<ComboBox>(form, "ucComboMonth1");
                            // Both month combos get the ID of the 2025 TermType 0 period starting
                            // 2025-10-01, so the report covers October only.
                            m.SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0 AND StartDate = '2025-10-01'"));
                            Field<ComboBox>(form, "ucComboMonth2").SelectedValue = m.SelectedValue;
                            Key(form, "表 示");
                            // 科目名 is trimmed before comparing; First throws if the line is
                            // missing.
                            return name => rows.First(x => x.科目名.Trim() == name);
                        };
                        // 当月の貸方 - 借方: 当期一般正味財産増減額 = 当期経常増減額 + 経常外収益
                        Func<Data.DsPrint.usp_MonthlyBSRow, decimal> month = r => (r.IsMoney3Null() ? 0 : r.Money3) - (r.IsMoney2Null() ? 0 : r.Money2);
                        var pl = show(PrintMonthlyReport.PL);
                        Assert.Equal(1000m, month(pl("経常外収益計")));
                        Assert.Equal(month(pl("当期経常増減額")) + 1000m, month(pl("当期一般正味財産増減額")));
                        var bs = show(PrintMonthlyReport.BS);
                        // Money4 of the asset total must equal Money4 of the
                        // liabilities-and-net-assets total once the entry is posted.
                        Assert.Equal(bs("資産合計").Money4, bs("負債及び正味財産合計").Money4);
                    }
                    // The messages go into the failure text, so an unexpected dialog shows up in
                    // the test output.
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                }
                finally
                {
                    // MAX(id) picks the latest entry with this 摘要1 and its three tables are
                    // cleared by that id; only that one entry is removed.
                    ProgramDatabase.Scalar("DECLARE @id bigint = (SELECT MAX(id) FROM J仕訳BodyK WHERE 摘要1 = N'経常外収益テスト'); " +
                        "DELETE FROM J仕訳BodyK WHERE id = @id; DELETE FROM J仕訳BodyS WHERE id = @id; DELETE FROM J仕訳Head WHERE id = @id; " +
                        "DELETE FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'F1010'; " +
                        "INSERT INTO J仕訳変更 (集計ID, 事業区分ID) SELECT ID, 1 FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0 AND StartDate = '2025-10-01'");
                }
            }
        }

        [Fact]
        public void 勘定科目設定_修正した名称が保存される()
        {
            // 画面表示と対応科目だけの修正は正残区分 (貸方残)・もう一方の対応科目・使っていない方式を含む消費税の区分を変えない
            const string kept = "SELECT CONCAT(正残区分, ' ', DrCFItemID, ' ', 借一括, ' ', 借個別, ' ', 借簡易, ' ', 貸一括, ' ', 貸個別, ' ', 貸簡易) FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'D1020'";
            // kept reads every column the edit must leave alone as one string. StartsWith checks
            // that D1020 begins with 正残区分 -1 before the edit.
            var before = ProgramDatabase.Scalar(kept);
            Assert.StartsWith("-1 ", (string)before);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                OnShown<FormMasKamokuInp>(inp =>
                {
                    Type(inp, "gcTextDisplayName", "受託事業収益");
                    // 貸方入力時の対応科目を入力ID で打つ (812 事業収入)
                    Field<Control>(Field<Control>(inp, "ucKamokuCr"), "gcTextBoxID").Text = "812";
                    Key(inp, "登 録");
                    if (inp.Visible) inp.Close();
                });
                // 区分 D（経常 収益）の中科目 2 行目（事業収益）をダブルクリック
                Division(form, "D");
                // In division D, row 1 is D1020; the double-click opens FormMasKamokuInp, which
                // the handler above answers.
                OpenMiddle(form, 1);
                // 保存後の一覧はすぐに新しい表示名を出す
                Assert.Equal("受託事業収益", Field<FarPoint.Win.Spread.FpSpread>(form, "fpSpread2").Sheets[0].GetValue(1, 1));
                form.Close();
                Assert.Equal(new string[0], dialogs.Messages);
            }
            Assert.Equal("受託事業収益", ProgramDatabase.Scalar("SELECT 科目表示用 FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'D1020'"));
            // 名称 stays as it was, because only the display name was typed.
            Assert.Equal("事業収益", ProgramDatabase.Scalar("SELECT 名称 FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'D1020'"));
            Assert.Equal(before, ProgramDatabase.Scalar(kept));
            // 812 typed as the credit counterpart must resolve to the account L1020 through
            // CrCFItemID.
            Assert.Equal("L1020", ProgramDatabase.Scalar("SELECT cf.科目ID FROM M科目 m INNER JOIN M科目 cf ON cf.ItemID = m.CrCFItemID WHERE m.[Year] = 2025 AND m.科目ID = 'D1020'"));
        }

        [Fact]
        public void 勘定科目一覧修正_入力IDは重複を断り_行を離れると保存される()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                OnShown<FormMasKamokuIchiran>(list =>
                {
                    Key(list, "入力ID入力");
                    var spread = Field<FarPoint.Win.Spread.FpSpread>(list, "fpSpread1");
                    var sheet = spread.ActiveSheet;
                    int inp = (int)FormMasKamokuIchiran.ColIndex.InpID;
                    // Column positions come from the form's ColIndex enum; Single throws unless
                    // exactly one row shows D1020.
                    var row = Enumerable.Range(0, sheet.RowCount).Single(r => "D1020".Equals(sheet.GetValue(r, (int)FormMasKamokuIchiran.ColIndex.KamokuID)));
                    sheet.ActiveColumnIndex = inp;
                    sheet.ActiveRowIndex = row;
                    Edit(spread, "601"); // 会費収益の入力ID
                    sheet.ActiveRowIndex = row - 1;
                    // Leaving the row with 601, already used by another account, is refused with
                    // the message asserted below. ActiveRowIndex was set to row - 1 just before,
                    // so this Edit lands on D1020 again only if the refusal returned the active
                    // row there; the final 608 in the database shows it did.
                    Edit(spread, "608");
                    // Moving off the row again commits 608, which is free, and leaving the row
                    // saves it.
                    sheet.ActiveRowIndex = row - 1;
                    Application.DoEvents();
                    list.Close();
                });
                Key(form, "一覧修正");
                form.Close();
                Assert.Equal(new[] { "会費収益の入力IDとして既に使用されています。" }, dialogs.Messages);
            }
            Assert.Equal(608, Count("SELECT 入力ID FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'D1020'"));
        }

        [Fact]
        public void 勘定科目一覧修正_重複する入力IDは行を離れずに閉じても保存しない()
        {
            // The 入力ID of D1020 before the edit; the test passes only if it is unchanged
            // afterwards.
            var before = Count("SELECT 入力ID FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'D1020'");
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                OnShown<FormMasKamokuIchiran>(list =>
                {
                    Key(list, "入力ID入力");
                    var spread = Field<FarPoint.Win.Spread.FpSpread>(list, "fpSpread1");
                    var sheet = spread.ActiveSheet;
                    var row = Enumerable.Range(0, sheet.RowCount).Single(r => "D1020".Equals(sheet.GetValue(r, (int)FormMasKamokuIchiran.ColIndex.KamokuID)));
                    sheet.ActiveColumnIndex = (int)FormMasKamokuIchiran.ColIndex.InpID;
                    sheet.ActiveRowIndex = row;
                    Edit(spread, "601"); // 会費収益の入力ID
                    // 閉じるをマウスで押す：一覧を離れて入力は確定するが、行は変わらない
                    Field<Control>(list, "gcFunctionKey").Focus();
                    Application.DoEvents();
                    // Closing with 601 still on the same row must not reach the database.
                    list.Close();
                });
                Key(form, "一覧修正");
                form.Close();
            }
            Assert.Equal(before, Count("SELECT 入力ID FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'D1020'"));
        }

        [Fact]
        public void 対応設定_登録済みの資金収支科目を表示し_入力IDで選んだ科目を保存する()
        {
            object shown = null;
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                OnShown<FormMasKamokuCF>(cf =>
                {
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(cf, "gcMultiRow1");
                    // Finds a grid row by its 入力ID text; the cell value may be numeric, so it is
                    // compared through Convert.ToString.
                    Func<string, int> row = inp => Enumerable.Range(0, grid.RowCount).First(r => inp.Equals(Convert.ToString(grid.GetValue(r, "textCellInpID"))));
                    // The debit-side counterpart already stored for 601 must show as 会費収入.
                    shown = grid.GetValue(row("601"), "labelCellDrKamokuName");
                    // 事業収益の借方入力時を寄付金収入（813）にする
                    grid.SetValue(row("602"), "gcTextCellDrKamokuID", "813");
                    // 貸一（借方発生_貸方マイナス）を付ける
                    grid.SetValue(row("602"), "checkBoxCellDr", true);
                    // The only message expected is the completion notice of 保存.
                    FKey(cf, "保\u3000存");
                });
                Key(form, "対応設定");
                form.Close();
                Assert.Equal(new[] { "保存しました。" }, dialogs.Messages);
            }
            Assert.Equal("会費収入", shown);
            // Row 602 belongs to D1020: 813 must resolve to L1030 through DrCFItemID, and the
            // ticked checkbox to 借方発生_貸方ﾏｲﾅｽ = 1.
            Assert.Equal("L1030", ProgramDatabase.Scalar("SELECT cf.科目ID FROM M科目 m INNER JOIN M科目 cf ON cf.ItemID = m.DrCFItemID WHERE m.[Year] = 2025 AND m.科目ID = 'D1020'"));
            Assert.Equal(1, Count("SELECT 借方発生_貸方ﾏｲﾅｽ FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'D1020'"));
        }

        [Fact]
        public void 勘定科目設定_使用中の科目は削除できない()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                OnShown<FormMasKamokuInp>(inp =>
                {
                    // 削除 on the input form opened for E1010; the refusal lists both allocation
                    // tables that use it.
                    Key(inp, "削 除");
                    if (inp.Visible) inp.Close();
                });
                // 区分 E（経常 費用）の中科目の先頭（給料手当：配分マスタ・配分明細が使う）をダブルクリック
                Division(form, "E");
                OpenMiddle(form, 0);
                form.Close();
                // The two table names are joined with \r\n exactly as the screen writes them.
                Assert.Equal(new[] { "配分マスタ（標準）\r\n配分明細（標準）\r\nで使用されているため削除できません" }, dialogs.Messages);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'E1010'"));
        }

        [Fact]
        public void 会計区分設定_修正した略称が保存される()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SEG))
            {
                try
                {
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow");
                    // Only one 会計区分 row is expected, so the edit applies to row 0.
                    Assert.Equal(1, grid.RowCount);
                    FKey(form, "修\u3000正");
                    // 入力したまま（項目を離れずに）登録する
                    var shortName = Field<Control>(form, "gcTextBoxShortName");
                    shortName.Focus();
                    // Text is set while the box keeps focus, so no Leave has run when 登録 is
                    // pressed; the saved value shows that 登録 reads the pending text.
                    shortName.Text = "公益会計";
                    FKey(form, "登\u3000録");
                    // textBoxCell3 of row 0 is where the list shows the short name after the
                    // update.
                    Assert.Equal("公益会計", grid.GetValue(0, "textBoxCell3"));
                }
                finally { form.Close(); }
                Assert.Equal(new[] { "更新を行います。宜しいですか？" }, dialogs.Messages);
            }
            Assert.Equal("公益会計", ProgramDatabase.Scalar("SELECT 略称 FROM M会計区分 WHERE ID = 1"));
        }

        [Fact]
        public void 事業グループ設定_追加したグループが保存される()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SEGGROUP))
            {
                try
                {
                    FKey(form, "追\u3000加");
                    // DspID 5 is free; the only message expected is the add confirmation.
                    Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumberDspID").Value = 5;
                    Type(form, "gcTextBoxName", "収益事業");
                    Type(form, "gcTextBoxShortName", "収益");
                    FKey(form, "追加登録");
                }
                finally { form.Close(); }
                Assert.Equal(new[] { "追加を行います。宜しいですか？" }, dialogs.Messages);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M事業グループ WHERE DspID = 5 AND 名称 = N'収益事業' AND 略称 = N'収益'"));
        }

        [Fact]
        public void 事業グループ設定_選んでいる行と同じ入力用コードでは追加しない()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SEGGROUP))
            {
                try
                {
                    // 一覧で選んでいるのは先頭の行（入力用コード 1）
                    FKey(form, "追\u3000加");
                    // DspID 1 equals the 入力用コード of the row already selected in the list; the
                    // refusal text is matched as the screen writes it.
                    Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumberDspID").Value = 1;
                    Type(form, "gcTextBoxName", "重複事業");
                    Type(form, "gcTextBoxShortName", "重複");
                    FKey(form, "追加登録");
                }
                finally { form.Close(); }
                Assert.Equal(new[] { "入力用コード1は既に使用されてます" }, dialogs.Messages);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M事業グループ WHERE DspID = 1"));
        }

        [Fact]
        public void 事業区分設定_追加_未使用の削除_使用中は削除しない()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SUBSEG))
            {
                try
                {
                    NewSegment(form, 9, "公9 試験事業", "公9");
                    FKey(form, "追加登録");
                    // The messages form the failure text, so a refusal explains a missing row.
                    Assert.True(1 == Count("SELECT COUNT(*) FROM M事業区分 WHERE 名称 = N'公9 試験事業'"), string.Join("\n", dialogs.Messages));
                    // Count reads the new ID as an int.
                    var id = Count("SELECT ID FROM M事業区分 WHERE 名称 = N'公9 試験事業'");
                    // Adding a segment must also create its per-account rows marked used.
                    Assert.True(Count("SELECT COUNT(*) FROM M事業区分別科目 WHERE UsedSW = 1 AND 事業区分ID = " + id) > 0);

                    // 共通（配分マスタが使う）は消さない
                    var rows = Field<Data.DsSeg>(form, "dsSeg").QMasSubSegDsp;
                    // Row takes the DataTable index of the data row, so this assumes the grid
                    // lists QMasSubSegDsp rows in table order.
                    Row(form, rows.Rows.IndexOf(rows.First(r => r.ID == 3)));
                    FKey(form, "削\u3000除");
                    // Only the end of the refusal is checked; the text before it is not.
                    Assert.EndsWith("削除できません。", dialogs.Messages.Last());
                    Assert.Equal(1, Count("SELECT COUNT(*) FROM M事業区分 WHERE ID = 3"));

                    Row(form, rows.Rows.IndexOf(rows.First(r => r.ID == id)));
                    FKey(form, "削\u3000除");
                    Assert.Equal(0, Count("SELECT COUNT(*) FROM M事業区分 WHERE ID = " + id));
                    // Deleting the unused segment must remove its 事業区分別科目 rows too.
                    Assert.Equal(0, Count("SELECT COUNT(*) FROM M事業区分別科目 WHERE 事業区分ID = " + id));
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void 摘要登録_追加_修正_削除が保存される()
        {
            object[] ids;
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_TEKIYO))
            {
                try
                {
                    // (設定なし) の摘要を二つ追加して一度に登録
                    Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = 0;
                    FKey(form, "表\u3000示");
                    Type(form, "gcTextBoxTekiyo1", "会議費支払");
                    Type(form, "gcTextBoxYomi", "ｶｲｷﾞ");
                    // The add button only adds the typed entry to the grid; nothing is written
                    // before 登録.
                    Field<Button>(form, "buttonAddExec").PerformClick();
                    Type(form, "gcTextBoxTekiyo1", "印刷代");
                    Field<Button>(form, "buttonAddExec").PerformClick();
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow");
                    // 画面が採番した ID
                    ids = new[] { "会議費支払", "印刷代" }.Select(t => grid.Rows.First(r => t.Equals(r.Cells["textBoxCellTekiyo1"].Value)).Cells["labelCellID"].Value).ToArray();
                    // One cell is edited in place and 事務用品購入 is removed with 選択行削除, so a single 登録
                    // saves an insert, an update and a delete behind one confirmation.
                    grid.Rows.First(r => "電話料金".Equals(r.Cells["textBoxCellTekiyo1"].Value)).Cells["textBoxCellTekiyo1"].Value = "電話・FAX料金";
                    Row(form, grid.Rows.First(r => "事務用品購入".Equals(r.Cells["textBoxCellTekiyo1"].Value)).Index);
                    FKey(form, "選択行削除");
                    FKey(form, "登\u3000録");
                }
                finally { form.Close(); }
                Assert.Equal(new[] { "更新を行います。宜しいですか？" }, dialogs.Messages);
            }
            // The boxed IDs are concatenated into the SQL through ToString.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M摘要 WHERE 事業区分ID = 0 AND 摘要1 = N'会議費支払' AND よみ = N'ｶｲｷﾞ' AND ID = " + ids[0]));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M摘要 WHERE 事業区分ID = 0 AND 摘要1 = N'印刷代' AND ID = " + ids[1]));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M摘要 WHERE 摘要1 = N'電話・FAX料金'"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM M摘要 WHERE 摘要1 IN (N'電話料金', N'事務用品購入')"));
        }

        [Fact]
        public void 印刷設定_行の色_位置_罫線が保存される()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_PRINTSTYLE))
            {
                try
                {
                    // The balance-sheet layout; its rows are stored as 帳票 11, and the changed line
                    // is Sort 40.
                    Field<ComboBox>(form, "comboBoxPrint").SelectedValue = (int)PrintTemplateCode.BS;
                    FKey(form, "表\u3000示");
                    // 負債及び正味財産合計の行
                    var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
                    var row = grid.Rows.First(r => "負債及び正味財産合計".Equals(r.Cells["gcTextBoxCellKName1"].Value));
                    // Colour 3, position 2 and 罫線 TB must be stored in 色, 項目 and 罫線.
                    row.Cells["comboBoxCellColor"].Value = 3;
                    row.Cells["comboBoxCellPoint"].Value = 2;
                    row.Cells["comboBoxCellKako"].Value = "TB";
                    FKey(form, "登\u3000録");
                }
                finally { form.Close(); }
                // The completion message counts updated rows: one.
                Assert.Equal(new[] { "1件の更新を行いました。" }, dialogs.Messages);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM P印刷 WHERE [Year] = 2025 AND 帳票 = 11 AND Sort = 40 AND 色 = 3 AND 項目 = 2 AND 罫線 = N'TB'"));
        }

        [Fact]
        public void マスター一覧表_補助科目一覧表のプレビューに補助科目が出る()
        {
            List<string> texts = null;
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MASTER_LIST))
            {
                try
                {
                    Field<ComboBox>(form, "comboBox1").SelectedIndex = 4; // 補助科目一覧表
                    OnShown<Report.ARpt.FormARptViewer>(viewer =>
                    {
                        // The handler closes the viewer after reading it, so the preview call
                        // below can return.
                        texts = Texts(viewer.rpt);
                        viewer.Close();
                    });
                    FKey(form, "プレビュー");
                }
                finally { form.Close(); }
                Assert.Empty(dialogs.Messages);
            }
            Assert.Contains("みどり銀行 本店", texts);
            Assert.Contains("あおば信用金庫 駅前支店", texts);
            Assert.Contains("社会保険料", texts);
        }

        /// <summary>残高画面で事業区分を選んで表示し、左側（借方残）の科目の金額を入れて登録する</summary>
        private static void Balance(Form form, int segId, string kamokuName, decimal amount)
        {
            // The grid is searched after 表示 fills it. The amount goes on the left side of the
            // matching row, and First throws if the account is not listed for that segment.
            Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = segId;
            FKey(form, "表\u3000示");
            var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
            var row = Enumerable.Range(0, grid.RowCount).First(r => kamokuName.Equals(grid.GetValue(r, "labelCellKamokuNameL")));
            grid.SetValue(row, "gcNumberCellMnyL", amount);
            FKey(form, "登\u3000録");
        }

        /// <summary>科目開始残高：事業区分 2 の普通預金と一般正味財産期首残高に同じ金額を入れて登録する（0 で消す）</summary>
        internal static void 開始残高(Form form, decimal amount)
        {
            Balance(form, 2, "普通預金", amount);
            // 貸方は一般正味財産期首残高: 開始残高の貸借を合わせる (試算表の残高が一致するように)
            FKey(form, "表\u3000示");
            var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
            grid.SetValue(Enumerable.Range(0, grid.RowCount).First(r => "一般正味財産期首残高".Equals(grid.GetValue(r, "labelCellKamokuNameR"))), "gcNumberCellMnyR", amount);
            FKey(form, "登\u3000録");
        }

        /// <summary>表示した残高のプレビューに書かれた文字</summary>
        private List<string> Preview(Form form)
        {
            List<string> texts = null;
            // 表示 runs before the handler is armed. The handler writes texts through the closure,
            // so after プレビュー returns texts is still null if no viewer appeared.
            FKey(form, "表\u3000示");
            OnShown<Report.ARpt.FormARptViewer>(viewer =>
            {
                texts = Texts(viewer.rpt);
                viewer.Close();
            });
            FKey(form, "プレビュー");
            return texts;
        }

        [Fact]
        public void 科目開始残高と補助科目開始残高_入れた金額が保存され印刷に出る()
        {
            List<string> start, hojyo;
            using (var dialogs = new DialogWatcher())
            {
                using (var form = Open(ConstSystem.c_MENT_ZAN_START))
                {
                    try
                    {
                        開始残高(form, 500000m);
                        start = Preview(form);
                    }
                    finally { form.Close(); }
                }
                using (var form = Open(ConstSystem.c_MENT_HOJYO_ZAN_START))
                {
                    try
                    {
                        Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = 2;
                        FKey(form, "表\u3000示");
                        var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1");
                        // 300,000 + 200,000 equals the 500,000 put on 普通預金 for segment 2 above.
                        grid.Rows.First(r => "みどり銀行 本店".Equals(r.Cells["labelCellKamokuNameR"].Value)).Cells["gcNumCellHojyoBalance"].Value = 300000m;
                        grid.Rows.First(r => "あおば信用金庫 駅前支店".Equals(r.Cells["labelCellKamokuNameR"].Value)).Cells["gcNumCellHojyoBalance"].Value = 200000m;
                        FKey(form, "登\u3000録");
                        hojyo = Preview(form);
                    }
                    finally { form.Close(); }
                }
                Assert.Empty(dialogs.Messages);
            }
            // The account balance is read from KStartBalanceK by 科目ID A1020, and the sub-account
            // balance from KStartBalanceHojyoK by name.
            Assert.Equal(500000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                "SELECT k.DrAmount FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE k.事業区分ID = 2 AND m.科目ID = N'A1020'")));
            Assert.Equal(300000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                "SELECT k.DrAmount FROM KStartBalanceHojyoK k INNER JOIN M補助 h ON h.HojyoID = k.HojyoID WHERE k.事業区分ID = 2 AND h.名称 = N'みどり銀行 本店'")));
            // Amounts are looked for as formatted text with thousands separators.
            Assert.Contains("500,000", start);
            Assert.Contains("300,000", hojyo);
        }

        [Fact]
        public void 補助科目開始残高_プレビュー前の保存を断ると中止で破棄を確かめる()
        {
            using (var dialogs = new DialogWatcher { Answer = text => DialogResult.Cancel }) // 「いいえ」(mono では Cancel のボタン)
            using (var form = Open(ConstSystem.c_MENT_HOJYO_ZAN_START))
            {
                try
                {
                    Field<ComboBox>(form, "ucComboSegItem1").SelectedValue = 2;
                    FKey(form, "表\u3000示");
                    // Row 0 gets a balance without 登録, so the screen holds unsaved input.
                    Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow1")[0, "gcNumCellHojyoBalance"].Value = 1000m;
                    // プレビュー first asks to save and the Cancel answer refuses it; 中止 then warns
                    // that the input will be discarded. Both texts must appear in this order.
                    FKey(form, "プレビュー");
                    FKey(form, "中\u3000止");
                    Assert.Equal(new[] { "印刷を行う前にデータを保存します。宜しいですか？", "入力中の内容は破棄されます。よろしいですか？" }, dialogs.Messages);
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void 前年度決算額設定_入れた金額が保存され印刷に出る()
        {
            List<string> texts;
            using (var dialogs = new DialogWatcher())
            {
                using (var form = Open(ConstSystem.c_MENT_ZAN_BEF))
                {
                    try
                    {
                        // 現金 is A1010 per the SQL below, and the amount must land in
                        // KBeforeBalanceK.
                        Balance(form, 2, "現金", 76543m);
                        texts = Preview(form);
                    }
                    finally { form.Close(); }
                }
                Assert.Empty(dialogs.Messages);
            }
            Assert.Equal(76543m, Convert.ToDecimal(ProgramDatabase.Scalar(
                "SELECT k.DrAmount FROM KBeforeBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE k.事業区分ID = 2 AND m.科目ID = N'A1010'")));
            Assert.Contains("76,543", texts);
        }

        [Fact]
        public void 勘定科目設定_使用済みのコードは追加しない()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                OnShown<DialogKamokuAdd>(dlg =>
                {
                    dlg.IdControl.Value = 10; // A1010 現金
                    Key(dlg, "実 行");
                    // The refused dialog can stay open, so it is closed here to let the menu click
                    // return.
                    if (dlg.Visible) dlg.Close();
                });
                AddCurrentAsset(form);
                form.Close();
                Assert.Equal(new[] { "このコードは既に使用されています" }, dialogs.Messages);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'A1010'"));
        }

        [Fact]
        public void 事業区分設定_名称が空_入力用コード重複は登録しない()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SUBSEG))
            {
                try
                {
                    // The first 追加登録 has no name and is refused; the screen stays in add mode, so
                    // the name and a DspID are filled in for a second try.
                    NewSegment(form, 8, null, "試験");
                    FKey(form, "追加登録");
                    Type(form, "gcTextBoxName", "試験事業");
                    // DspID 2 is already in use, which gives the second refusal.
                    Field<GrapeCity.Win.Editors.GcNumber>(form, "gcNumberDspID").Value = 2;
                    FKey(form, "追加登録");
                }
                finally { form.Close(); }
                Assert.Equal(new[] { "名称を入力して下さい。", "入力用コード2は既に使用されてます" }, dialogs.Messages);
            }
            // Neither attempt may add a row: three is the count with no segment added.
            Assert.Equal(3, Count("SELECT COUNT(*) FROM M事業区分"));
        }

        [Fact]
        public void マスター一覧表_摘要_定型仕訳_科目集計先_入力用コードのプレビューに登録内容が出る()
        {
            // 一覧の種類（comboBox1 の並び）ごとに、プレビューに出るはずの文字
            var expected = new[]
            {
                new[] { "公2 研究事業", "研究会参加費" },
                new[] { "電話代支払", "通信運搬費", "普通預金", "電話代" },
                new[] { "資産の部", "流動資産", "現金", "101" },
                new[] { "流動資産", "普通預金", "102" },
            };
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MASTER_LIST))
            {
                try
                {
                    // kind is both the comboBox1 index and the index into expected.
                    for (int kind = 0; kind < expected.Length; kind++)
                    {
                        List<string> texts = null;
                        Field<ComboBox>(form, "comboBox1").SelectedIndex = kind;
                        // A fresh handler is armed for each kind; the previous one disposed itself
                        // when its viewer appeared.
                        OnShown<Report.ARpt.FormARptViewer>(viewer =>
                        {
                            texts = Texts(viewer.rpt);
                            viewer.Close();
                        });
                        FKey(form, "プレビュー");
                        // A null texts means no viewer was seen, and the messages explain why.
                        Assert.True(texts != null, kind + ": " + string.Join(" | ", dialogs.Messages));
                        foreach (var text in expected[kind]) Assert.True(texts.Contains(text), kind + ": " + text + " / " + string.Join(" ", texts));
                    }
                }
                finally { form.Close(); }
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>事業区分使用設定：事業区分（ID）の行の「使用」をスペースキーで切り替える</summary>
        private static void ToggleUse(Form form, int segId)
        {
            var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRow");
            // The use checkbox of the row whose textBoxCellID equals segId becomes current; First
            // throws if the segment is not listed.
            grid.CurrentCell = grid.Rows.First(r => Convert.ToInt32(r.Cells["textBoxCellID"].Value) == segId).Cells["checkBoxCellUsedSW"];
            // Control.OnKeyPress is protected and virtual; invoking it by reflection on the grid
            // runs the grid's own override, as a space keystroke on the checkbox cell would.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyPressEventArgs(' ') });
            Application.DoEvents();
        }

        [Fact]
        public void 事業区分使用設定_新しい区分の使用を付け外しして登録できる_使用中の区分は外せない()
        {
            int id;
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SUBSEG))
            {
                try
                {
                    NewSegment(form, 9, "公9 試験事業", "公9");
                    FKey(form, "追加登録");
                }
                finally { form.Close(); }
                id = Count("SELECT ID FROM M事業区分 WHERE 名称 = N'公9 試験事業'");
            }
            // Reads the 2025 UsedSW flag of the new segment; a null result reads as 0 through
            // Convert.ToInt32.
            Func<int> used = () => Count("SELECT UsedSW FROM M事業区分Year WHERE [Year] = 2025 AND M事業区分_ID = " + id);
            using (var dialogs = new DialogWatcher())
            {
                using (var form = Open(ConstSystem.c_MENT_SUBSEGYEAR))
                {
                    try
                    {
                        FKey(form, "修\u3000正");
                        // 共通（配分マスタが使う）は外れない
                        ToggleUse(form, 3);
                        ToggleUse(form, id);
                        FKey(form, "登\u3000録");
                        // The toggle marked the new segment used, so 登録 saved 1.
                        Assert.Equal(1, used());
                        FKey(form, "修\u3000正");
                        // A second toggle clears it again before the next 登録.
                        ToggleUse(form, id);
                        FKey(form, "登\u3000録");
                    }
                    finally { form.Close(); }
                }
                // Three messages: the refusal for segment 3, then one for each 登録. Only the first
                // two are checked by text.
                Assert.Equal(3, dialogs.Messages.Count);
                Assert.EndsWith("削除できません。", dialogs.Messages[0]);
                Assert.Equal("更新を行います。宜しいですか？", dialogs.Messages[1]);
            }
            Assert.Equal(0, used());
            Assert.Equal(1, Count("SELECT UsedSW FROM M事業区分Year WHERE [Year] = 2025 AND M事業区分_ID = 3"));
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SUBSEG))
            {
                try
                {
                    var rows = Field<Data.DsSeg>(form, "dsSeg").QMasSubSegDsp;
                    Row(form, rows.Rows.IndexOf(rows.First(r => r.ID == id)));
                    // The new segment is deleted again through the screen, and the final count
                    // confirms it.
                    FKey(form, "削\u3000除");
                }
                finally { form.Close(); }
            }
            Assert.Equal(0, Count("SELECT COUNT(*) FROM M事業区分 WHERE ID = " + id));
        }

        [Fact]
        public void 事業区分使用設定_借方だけの開始残高がある区分は使用を外せない()
        {
            int id;
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SUBSEG))
            {
                try
                {
                    NewSegment(form, 7, "公7 残高事業", "公7");
                    FKey(form, "追加登録");
                }
                finally { form.Close(); }
                id = Count("SELECT ID FROM M事業区分 WHERE 名称 = N'公7 残高事業'");
            }
            // 使用中の区分に、普通預金（借方）だけの開始残高
            ProgramDatabase.Scalar("DELETE FROM M事業区分Year WHERE [Year] = 2025 AND M事業区分_ID = " + id
                + "; INSERT INTO M事業区分Year ([Year], M事業区分_ID, UsedSW) VALUES (2025, " + id + ", 1)"
                + "; INSERT INTO KStartBalanceK (事業区分ID, ItemID, DrAmount, CrAmount) SELECT " + id + ", ItemID, 1000, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'A1020'");
            try
            {
                using (var dialogs = new DialogWatcher())
                {
                    using (var form = Open(ConstSystem.c_MENT_SUBSEGYEAR))
                    {
                        try
                        {
                            FKey(form, "修\u3000正");
                            ToggleUse(form, id);
                            FKey(form, "登\u3000録");
                        }
                        finally { form.Close(); }
                    }
                    // The refusal must name the opening balance.
                    Assert.Equal("開始残高が存在するため削除できません。", dialogs.Messages[0]);
                }
                Assert.Equal(1, Count("SELECT UsedSW FROM M事業区分Year WHERE [Year] = 2025 AND M事業区分_ID = " + id));
            }
            finally
            {
                // The balance is removed first so that the segment can then be deleted on the
                // screen.
                ProgramDatabase.Scalar("DELETE FROM KStartBalanceK WHERE 事業区分ID = " + id);
                using (new DialogWatcher())
                using (var form = Open(ConstSystem.c_MENT_SUBSEG))
                {
                    var rows = Field<Data.DsSeg>(form, "dsSeg").QMasSubSegDsp;
                    Row(form, rows.Rows.IndexOf(rows.First(r => r.ID == id)));
                    FKey(form, "削\u3000除");
                    form.Close();
                }
            }
            Assert.Equal(0, Count("SELECT COUNT(*) FROM M事業区分 WHERE ID = " + id));
        }

        [Fact]
        public void 事業区分設定_入力したまま登録した略称が保存される()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_SUBSEG))
            {
                try
                {
                    var rows = Field<Data.DsSeg>(form, "dsSeg").QMasSubSegDsp;
                    // Segment 2 is selected and its short name is changed while the box keeps
                    // focus, as in the 会計区分 test.
                    Row(form, rows.Rows.IndexOf(rows.First(r => r.ID == 2)));
                    FKey(form, "修\u3000正");
                    // 入力したまま（項目を離れずに）登録する
                    var shortName = Field<Control>(form, "gcTextBoxShortName");
                    shortName.Focus();
                    shortName.Text = "研究";
                    FKey(form, "登\u3000録");
                }
                finally { form.Close(); }
                Assert.Equal(new[] { "更新を行います。宜しいですか？" }, dialogs.Messages);
            }
            Assert.Equal("研究", ProgramDatabase.Scalar("SELECT 略称 FROM M事業区分 WHERE ID = 2"));
        }
    }
}
