/*
 * Drives the program's maintenance screens as a user would, against the database shared by the
 * "program" test collection. A screen is opened through the main menu's private map from menu name
 * to factory, an F-key is pressed by invoking the form's private handler with the key's caption,
 * and values are typed and then left so the form's validation runs. DialogWatcher answers the
 * boxes and keeps their texts. Each test checks those texts and reads the stored rows back through
 * ProgramDatabase.Scalar. Tests that log on restore Configuration to user 1 at level 99 in
 * finally, and tests that lock data or set use flags delete them there, so later tests start from
 * the same data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.DBMent;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Masters, users, authority: the screens opened from the main menu and their F-keys.</summary>
    [Collection("program")]
    public class MastersTests
    {
        /// <summary>
        /// Shared by every test in the collection, so rows one test inserts are still there for the
        /// next; the tests use time-based login IDs to avoid collisions.
        /// </summary>
        private readonly ProgramDatabase _db;

        public MastersTests(ProgramDatabase db) { _db = db; }

        /// <summary>The screen the main menu opens for a menu name.</summary>
        private static Form Open(string menuName)
        {
            // The static screens map is keyed by the menu caption; an unknown caption throws
            // KeyNotFoundException.
            var map = (Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Each call builds a new form; Show is modeless so the test keeps control, and
            // DoEvents lets Load run before any key is pressed.
            var form = map[menuName]();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Key(Form form, string caption)
        {
            form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        /// <summary>Types into a control and leaves it (Enter), as a user does before the F-key.</summary>
        private static void Enter(Form form, Control control, string text)
        {
            // Focusing first makes moving on with SelectNextControl raise Leave and validation on
            // this control, which setting Text alone would not.
            control.Focus();
            control.Text = text;
            // Moves forward to the next tab stop, searching nested controls and wrapping at the
            // end, as Enter does on these forms.
            form.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        private static T Field<T>(Form form, string name)
        {
            // An unknown field name makes GetField return null, so this throws
            // NullReferenceException; a field of another type throws InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static int AddUser(string loginId, string password, int level)
        {
            // Inserts the user with the login ID also used as the user name and DeleteFlg 0, then
            // returns the largest UserID, which the tests take as the new user's ID.
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand("INSERT INTO LoginUser (LoginID, UserName, LoginPassword, AuthorityLevel, DeleteFlg) VALUES (@id, @id, @pw, @lv, 0); SELECT MAX(UserID) FROM LoginUser", cn))
            {
                cmd.Parameters.AddWithValue("@id", loginId);
                cmd.Parameters.AddWithValue("@pw", password);
                cmd.Parameters.AddWithValue("@lv", level);
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void 法人情報設定_保存で法人名称が変わる()
        {
            // Fails early if the fixture could not reach the database, before any screen is
            // driven.
            Assert.True(_db.Connected);
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_CORP))
            {
                // The name box sits inside the ucNameKana1 user control; Single throws unless
                // exactly one match is found at each level.
                var name = form.Controls.Find("ucNameKana1", true).Single().Controls.Find("gcTextName", true).Single();
                Enter(form, name, "公益財団法人 試験会");
                Key(form, "保\u3000存");
            }
            // Read after the using block, so the form is already disposed and only the saved row
            // is checked.
            Assert.Equal("公益財団法人 試験会", ProgramDatabase.Scalar("SELECT 法人名称 FROM M法人設定"));
        }

        [Fact]
        public void 権限マスタメンテ_修正した名称が保存される()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_AUTORITY))
            {
                try
                {
                    // Selects the level-99 row before 修正, because the edit acts on the current
                    // list row.
                    Current(form, 99);
                    Key(form, "修\u3000正");
                    Enter(form, Field<Control>(form, "gcTextBoxName"), "システム管理者");
                    Key(form, "登\u3000録");
                    // The default Answer replies Yes to this confirmation, which is what lets the
                    // update go ahead.
                    Assert.Contains("更新を行います。宜しいですか？", dialogs.Messages);
                }
                finally { form.Close(); }
            }
            Assert.Equal("システム管理者", ProgramDatabase.Scalar("SELECT AuthorityName FROM MAuthority WHERE AuthorityLevel = 99"));
        }

        [Fact]
        public void 権限マスタメンテ_使用中の権限は削除できない()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_AUTORITY))
            {
                try
                {
                    // 一般（メニューが使っている）
                    Current(form, 1);
                    // Level 1 is referenced by the menus, so deletion must be refused with the
                    // message checked below.
                    Key(form, "削\u3000除");
                    Assert.Contains("一般は使用されているので削除できません。", dialogs.Messages);
                }
                finally { form.Close(); }
            }
            // The row must still exist after the refusal; COUNT(*) comes back as an int, so the
            // direct cast holds.
            Assert.Equal(1, (int)ProgramDatabase.Scalar("SELECT COUNT(*) FROM MAuthority WHERE AuthorityLevel = 1"));
        }

        /// <summary>一覧で権限レベルの行を選ぶ</summary>
        private static void Current(Form form, byte level)
        {
            // The list's current position drives the form's bound controls, so moving it selects
            // the record the next F-key works on.
            var rows = Field<BindingSource>(form, "bindingSource");
            // Find returns the index of the first row whose AuthorityLevel equals the value.
            rows.Position = rows.Find("AuthorityLevel", level);
            Application.DoEvents();
        }

        [Fact]
        public void パスワード変更_新しいパスワードが保存される()
        {
            // Each password test makes its own user with password "old", so tests do not change
            // each other's logins.
            var userId = AddUser("pwuser", "old", 1);
            using (var dialogs = new DialogWatcher())
            using (var form = new FormPasswordChange(FormPasswordChange.SyoriModeType.User, userId))
            {
                form.Show();
                Application.DoEvents();
                // Text is set without leaving the boxes, because the Enter button reads them when
                // clicked.
                Field<TextBox>(form, "textBoxNow").Text = "old";
                Field<TextBox>(form, "textBoxNew1").Text = "new1";
                Field<TextBox>(form, "textBoxNew2").Text = "new1";
                Field<Button>(form, "buttonEnter").PerformClick();
                Assert.Contains("パスワードを変更しました", dialogs.Messages);
            }
            // The new password must be stored exactly as typed.
            Assert.Equal("new1", ProgramDatabase.Scalar("SELECT LoginPassword FROM LoginUser WHERE UserID = " + userId));
        }

        [Fact]
        public void パスワード変更_現在のパスワードが違えば変えない()
        {
            var userId = AddUser("pwuser2", "old", 1);
            using (var dialogs = new DialogWatcher())
            using (var form = new FormPasswordChange(FormPasswordChange.SyoriModeType.User, userId))
            {
                form.Show();
                Application.DoEvents();
                // A wrong current password must be refused with this message and leave the stored
                // password as "old".
                Field<TextBox>(form, "textBoxNow").Text = "wrong";
                Field<TextBox>(form, "textBoxNew1").Text = "new1";
                Field<TextBox>(form, "textBoxNew2").Text = "new1";
                Field<Button>(form, "buttonEnter").PerformClick();
                Assert.Contains("現在のパスワードが一致しません", dialogs.Messages);
            }
            Assert.Equal("old", ProgramDatabase.Scalar("SELECT LoginPassword FROM LoginUser WHERE UserID = " + userId));
        }

        [Fact]
        public void ユーザマスタで追加したユーザが与えた権限でログオンしメニューは権限付与どおり()
        {
            // The time stamp makes the login ID and names differ between runs at different
            // seconds, since the shared database keeps earlier users.
            string tag = DateTime.Now.ToString("HHmmss");
            try
            {
                using (var dialogs = new DialogWatcher())
                {
                    using (var form = Open(ConstSystem.c_MENT_USER))
                    {
                        try
                        {
                            Key(form, "追\u3000加");
                            // Registering with nothing entered must produce exactly one message,
                            // the one asking for a user name.
                            Key(form, "追加登録");
                            Assert.Equal(new[] { "ユーザ名を入力して下さい。" }, dialogs.Messages);
                            // Cleared so the final assertion sees only the boxes raised after this
                            // point.
                            dialogs.Messages.Clear();
                            Enter(form, Field<Control>(form, "gcTextBoxUseName"), "利用者" + tag);
                            Enter(form, Field<Control>(form, "gcTextBoxLoginID"), "u" + tag);
                            Enter(form, Field<Control>(form, "gcTextBoxPassword"), "pw" + tag);
                            // Level 1 is passed as a byte, the type used for the authority combo's
                            // value.
                            Choose(form, Field<ComboBox>(form, "ucComboAuthority"), (byte)1);
                            Key(form, "追加登録");
                        }
                        finally { form.Close(); }
                    }
                    // 権限付与：データバックアップを管理者だけにする
                    using (var form = Open(ConstSystem.c_MENT_AUTORYTY_PROVIDE))
                    {
                        try
                        {
                            var rows = Field<BindingSource>(form, "bindingSource");
                            // Selects the data-backup row of the authority-grant list, which 修正
                            // then edits.
                            rows.Position = rows.Find("MenuName", ConstSystem.c_DB_BACKUP);
                            Key(form, "修\u3000正");
                            // Level 99 makes the backup menu usable only by administrators,
                            // checked after the next logon.
                            Choose(form, Field<ComboBox>(form, "ucComboAuthority"), (byte)99);
                            Key(form, "登\u3000録");
                            // 何も変えずに修正を中止しても破棄を問わない
                            Key(form, "修\u3000正");
                            // Edit followed by cancel with nothing changed must close the edit
                            // without the discard confirmation.
                            Key(form, "中\u3000止");
                            Assert.DoesNotContain("作業中の内容は破棄されます。宜しいですか？", dialogs.Messages);
                        }
                        finally { form.Close(); }
                    }
                    // メニューマスタ：処理中FLG解除を一般にも開放する
                    using (var form = Open(ConstSystem.c_MENT_MENU_AUTHORITY))
                    {
                        var menu = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowMenu");
                        var rows = Field<BindingSource>(form, "menuInfoBindingSource");
                        Action(form, "修 正");
                        // The row index from the binding source is used as the grid row, and its
                        // authority cell is set to 1 to open the unlock menu to level 1.
                        menu.SetValue(rows.Find("MenuName", ConstSystem.c_USEFLG_DELETE), "gcNumCellAuthorityLevel", 1);
                        Action(form, "登 録");
                        Action(form, "閉じる");
                    }
                    // Every box raised by the three screens must be a confirmation or the save
                    // notice; the joined texts become the failure message.
                    Assert.True(dialogs.Messages.All(m => m.EndsWith("宜しいですか？") || m.EndsWith("よろしいですか？") || m == "データを保存しました。"), string.Join(" | ", dialogs.Messages));
                }
                // Matching login ID, password and name together shows that the user typed into the
                // user master was stored with level 1.
                Assert.Equal(1, Convert.ToInt32(ProgramDatabase.Scalar("SELECT AuthorityLevel FROM LoginUser WHERE LoginID = 'u" + tag + "' AND LoginPassword = 'pw" + tag + "' AND UserName = N'利用者" + tag + "'")));

                // 次のログオン：メインメニューはユーザの権限で使える項目だけを使用可にする
                using (var main = new FormMain())
                {
                    main.Show();
                    Application.DoEvents();
                    // Showing FormMain opens the logon form, which is found among the open forms;
                    // Single fails if there is none or more than one.
                    var logOn = Application.OpenForms.OfType<FormLogOn>().Single();
                    Field<TextBox>(logOn, "textBoxLoginID").Text = "u" + tag;
                    Field<TextBox>(logOn, "textBoxPassword").Text = "pw" + tag;
                    Field<Button>(logOn, "buttonLogOn").PerformClick();
                    Application.DoEvents();
                    // A successful logon sets the current authority level in Configuration to that
                    // of the user who logged on.
                    Assert.Equal(1, Configuration.AuthorityLevel);
                    // Each tab page's first child holds the menu buttons; the map goes from
                    // caption to Enabled and would throw if two buttons shared a caption.
                    var buttons = Field<TabControl>(main, "tabControlMenu").TabPages.Cast<TabPage>()
                        .SelectMany(p => p.Controls[0].Controls.OfType<Button>()).ToDictionary(b => b.Text, b => b.Enabled);
                    Assert.True(buttons[ConstSystem.c_SLIP_INP]);
                    Assert.True(buttons[ConstSystem.c_USEFLG_DELETE]);
                    // Backup now needs level 99, and the user master is not usable at level 1, so
                    // both stay disabled for this user.
                    Assert.False(buttons[ConstSystem.c_DB_BACKUP]);
                    Assert.False(buttons[ConstSystem.c_MENT_USER]);
                    // 書き換えた項目もメニューの並び順（Sort）のまま
                    var system = Field<TabControl>(main, "tabControlMenu").TabPages.Cast<TabPage>().Single(p => p.Text == "システム")
                        .Controls[0].Controls.OfType<Button>().Select(b => b.Text).ToList();
                    // From MENU_NEXTCREATE_DISCARD on, the system tab must show exactly these
                    // captions in this order, so the two changed items keep their Sort position.
                    Assert.Equal(new[] { ConstSystem.MENU_NEXTCREATE_DISCARD, ConstSystem.c_DB_BACKUP, ConstSystem.MENU_RESTORE_TEMPLATE_FILES, ConstSystem.c_USEFLG_DELETE, ConstSystem.c_RECALC_FLG_ON, ConstSystem.c_DB_SELECT },
                        system.Skip(system.IndexOf(ConstSystem.MENU_NEXTCREATE_DISCARD)));
                    main.Close();
                }
            }
            finally
            {
                // The logon changed the process-wide user, so the administrator set by the initial
                // data is restored for later tests.
                Configuration.LoginUserID = 1;
                Configuration.AuthorityLevel = 99;
            }
        }

        [Fact]
        public void ユーザマスタは使用中のログインIDでは追加しない()
        {
            string loginId = "d" + DateTime.Now.ToString("HHmmss");
            // Creates the login ID first, so the screen's add then meets an ID already in use.
            AddUser(loginId, "pw", 1);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_USER))
            {
                try
                {
                    Key(form, "追\u3000加");
                    Enter(form, Field<Control>(form, "gcTextBoxUseName"), "重複" + loginId);
                    Enter(form, Field<Control>(form, "gcTextBoxLoginID"), loginId);
                    Enter(form, Field<Control>(form, "gcTextBoxPassword"), "pw2");
                    Choose(form, Field<ComboBox>(form, "ucComboAuthority"), (byte)1);
                    Key(form, "追加登録");
                    // Only the duplicate-ID message may appear; no confirmation is raised, and the
                    // count below shows nothing was inserted.
                    Assert.Equal(new[] { "ユーザID" + loginId + "は既に使用されてます" }, dialogs.Messages);
                }
                finally { form.Close(); }
            }
            Assert.Equal(1, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM LoginUser WHERE LoginID = '" + loginId + "'")));
        }

        /// <summary>一覧から値の項目を選んで次の項目へ移る</summary>
        private static void Choose(Form form, ComboBox combo, object value)
        {
            // Like Enter: focus, select the value, and move on so the combo's leave handling runs.
            combo.Focus();
            combo.SelectedValue = value;
            form.SelectNextControl(combo, true, true, true, true);
            Application.DoEvents();
        }

        private static void Action(Form form, string caption)
        {
            // Same pattern as Key, for forms whose key handler is ActionFnKeyPress.
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        [Fact]
        public void 強制パスワード変更_管理者が選んだユーザのパスワードを変えそのユーザがログオンできる()
        {
            string loginId = "a" + DateTime.Now.ToString("HHmmss");
            var userId = AddUser(loginId, "old", 1);
            // 初期データの管理者（admin）が開き、変更するユーザを選ぶ
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_COMPULSION_PASSWORD_CHANGE))
            {
                // When an administrator opens this screen the current-password box is hidden, so
                // only the new password is entered.
                Assert.False(Field<TextBox>(form, "textBoxNow").Visible);
                // Chooses the target user by its UserID value.
                Field<ComboBox>(form, "ucComboLoginUser").SelectedValue = userId;
                Field<TextBox>(form, "textBoxNew1").Text = "reset1";
                Field<TextBox>(form, "textBoxNew2").Text = "reset1";
                Field<Button>(form, "buttonEnter").PerformClick();
                Assert.Contains("パスワードを変更しました", dialogs.Messages);
            }
            Assert.Equal("reset1", ProgramDatabase.Scalar("SELECT LoginPassword FROM LoginUser WHERE UserID = " + userId));

            // 次のログオンは新しいパスワードで通り、古いパスワードは断られる。管理者のパスワードはそのまま
            using (var dialogs = new DialogWatcher())
            {
                // The old password must now fail with the mismatch message, and LogOn returns null
                // because no result event was raised.
                Assert.Null(LogOn(loginId, "old"));
                Assert.Contains("ログインIDまたはパスワードが一致しません", dialogs.Messages);
                var result = LogOn(loginId, "reset1");
                Assert.Equal(userId, result.LoginUserID);
                Assert.Equal(1, result.AuthorityLevel);
                // Only the chosen user changed: the admin account refuses the new password and
                // still logs on with its own, at level 99.
                Assert.Null(LogOn("admin", "reset1"));
                Assert.Equal(99, LogOn("admin", "admin").AuthorityLevel);
            }
        }

        /// <summary>ログオン画面に入力してログオンする（通らなければnull）</summary>
        private static FormLogOn.LoginResultEventArgs LogOn(string loginId, string password)
        {
            // Stays null unless the form raises loginResult, which LogOn uses to mean the logon
            // was refused.
            FormLogOn.LoginResultEventArgs result = null;
            using (var form = new FormLogOn())
            {
                form.loginResult += (sender, e) => result = e;
                form.Show();
                Application.DoEvents();
                Field<TextBox>(form, "textBoxLoginID").Text = loginId;
                Field<TextBox>(form, "textBoxPassword").Text = password;
                Field<Button>(form, "buttonLogOn").PerformClick();
                // Processes the logon's queued work before the form is disposed, so the event
                // handler has run by the time result is returned.
                Application.DoEvents();
            }
            return result;
        }

        [Fact]
        public void メインメニューから開いた画面を終了キーで閉じるとメニューが使えるまま()
        {
            string loginId = "m" + DateTime.Now.ToString("HHmmss");
            // A fresh level-99 user, so the main menu offers the section-setting screen.
            AddUser(loginId, "pw", 99);
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var main = new FormMain())
                {
                    main.Show();
                    Application.DoEvents();
                    var logOn = Application.OpenForms.OfType<FormLogOn>().Single();
                    Field<TextBox>(logOn, "textBoxLoginID").Text = loginId;
                    Field<TextBox>(logOn, "textBoxPassword").Text = "pw";
                    Field<Button>(logOn, "buttonLogOn").PerformClick();
                    Application.DoEvents();
                    var tabs = Field<TabControl>(main, "tabControlMenu");
                    // Switches to the tab that holds the section-setting button, because its
                    // button is clicked through that tab's controls.
                    tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Controls[0].Controls.OfType<Button>().Any(b => b.Text == ConstSystem.c_MENT_SEG));
                    Application.DoEvents();

                    // 会計区分設定は終了キーで自分をDisposeして閉じる（キーの後にDoEventsすると、閉じた画面のShowDialogを終わらせるメッセージを先に処理してしまう）
                    bool closed = false;
                    // The menu opens the screen modally, so PerformClick does not return until it
                    // closes; this WinForms timer ticks inside that modal loop to press the end
                    // key on the open screen.
                    using (var timer = new Timer { Interval = 200 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            // Waits until the screen is visible; earlier ticks return without
                            // acting.
                            var form = Application.OpenForms.OfType<FormMasSeg>().FirstOrDefault(x => x.Visible);
                            if (form == null) return;
                            // Stopped first so the end key is pressed only once.
                            timer.Stop();
                            form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { "終\u3000了" });
                            // Records whether the end key disposed the screen, which the assertion
                            // after PerformClick returns checks.
                            closed = form.IsDisposed;
                        };
                        timer.Start();
                        tabs.SelectedTab.Controls[0].Controls.OfType<Button>().Single(b => b.Text == ConstSystem.c_MENT_SEG).PerformClick();
                    }
                    Assert.True(closed, string.Join(" | ", dialogs.Messages));

                    // 他で使用中の摘要登録は開かずに閉じ、他の使用フラグは残す
                    FncZ.UseFlgOnZ(ConstSystem.c_MENT_TEKIYO);
                    tabs.SelectedTab.Controls[0].Controls.OfType<Button>().Single(b => b.Text == ConstSystem.c_MENT_TEKIYO).PerformClick();
                    // The refused screen must leave that flag set; 733 and 736 show the check is
                    // false while a flag is held and true once it is released.
                    Assert.False(FncZ.UseFlgCheckZ(ConstSystem.c_MENT_TEKIYO));
                    // Clears the flag set above, and the menu must have been re-enabled after the
                    // refusal.
                    FncZ.UseFlgOffZ(ConstSystem.c_MENT_TEKIYO);
                    Assert.True(main.Enabled);
                    main.Close();
                }
            }
            finally
            {
                Configuration.LoginUserID = 1;
                Configuration.AuthorityLevel = 99;
            }
        }

        [Fact]
        public void データロック_ロックした月には仕訳を登録できない()
        {
            const int november = 10;   // M集計期間 2025年11月
            try
            {
                using (var dialogs = new DialogWatcher())
                {
                    using (var form = Open(ConstSystem.c_DATA_LOCK))
                    {
                        Field<ComboBox>(form, "comboFacilitiesItem").SelectedValue = 1;
                        Key(form, "表\u3000示");
                        var months = Field<BindingSource>(form, "monthBindingSource");
                        // Checks the lock box on the month row whose 集計ID is november, for the
                        // segment chosen above.
                        Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowMenu").SetValue(months.Find("集計ID", november), "checkBoxCellIsLocked", true);
                        Key(form, "実\u3000行");
                        Key(form, "終\u3000了");
                    }
                    // Locking asks exactly one confirmation; no other box may appear.
                    Assert.Equal(new[] { "表示内容でロック処理を行います。宜しいですか？" }, dialogs.Messages);
                }
                // The month is stored locked for segment 1, which the slip entry below must
                // respect.
                Assert.True((bool)ProgramDatabase.Scalar("SELECT IsLocked FROM LockMonth WHERE 事業区分ID = 1 AND 集計ID = " + november));

                // A slip dated in the locked month is refused, and no header row is written for
                // that date.
                Assert.Contains("ロックされている期間には登録できません。", EnterSlip(1, new DateTime(2025, 11, 10)));
                Assert.Equal(0, Convert.ToInt32(ProgramDatabase.Scalar("SELECT COUNT(*) FROM J仕訳Head WHERE 伝票日付 = '2025-11-10'")));
            }
            finally
            {
                // Removes the lock whatever happened, so later tests can post slips in that month.
                using (var cn = new SqlConnection(Configuration.GetConnectionString()))
                using (var cmd = new SqlCommand("DELETE FROM LockMonth WHERE 事業区分ID = 1 AND 集計ID = " + november, cn))
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void 法人情報設定_既定の色を保存すると画面が閉じ_変更なしの終了は問わずに閉じる()
        {
            using (var dialogs = new DialogWatcher())
            {
                // Not in a using block: 保存 disposes the form, as the assertion after it checks.
                var form = Open(ConstSystem.c_MENT_CORP);
                // 色の設定のタブを開いて既定の色を選ぶ
                var button = Field<Button>(form, "buttonDef1");
                var page = button.Parent;
                while (!(page is TabPage)) page = page.Parent;
                ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                Application.DoEvents();
                button.PerformClick();
                Key(form, "保\u3000存");
                Assert.True(form.IsDisposed);
                // Color01 must hold the value the default-colour button set.
                Assert.Equal(12582847, Convert.ToInt32(ProgramDatabase.Scalar("SELECT Color01 FROM M法人設定")));

                form = Open(ConstSystem.c_MENT_CORP);
                // With nothing changed, the end key must close the screen without any box, as the
                // empty Messages shows.
                Key(form, "終\u3000了");
                Assert.True(form.IsDisposed);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void 権限マスタメンテ_追加は新しい行で_使用中のレベルは断る()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_AUTORITY))
            {
                try
                {
                    Key(form, "追\u3000加");
                    Enter(form, Field<Control>(form, "gcTextBoxName"), "経理");
                    Enter(form, Field<Control>(form, "gcNumberLevel"), "1");
                    Key(form, "追加登録");
                    // Level 1 is taken, so adding it is refused with this message.
                    Assert.Contains("権限レベル1は既に使用されてます", dialogs.Messages);

                    // 入力したまま（項目を離れずに）追加登録する
                    var level = Field<Control>(form, "gcNumberLevel");
                    level.Focus();
                    level.Text = "50";
                    Key(form, "追加登録");
                    // Besides confirmations, only the earlier duplicate message is allowed.
                    Assert.True(dialogs.Messages.All(m => m.EndsWith("宜しいですか？") || m.EndsWith("既に使用されてます")), string.Join(" | ", dialogs.Messages));
                }
                finally { form.Close(); }
            }
            Assert.Equal("経理", ProgramDatabase.Scalar("SELECT AuthorityName FROM MAuthority WHERE AuthorityLevel = 50"));
            // The refused attempt must not have renamed the existing level-1 row.
            Assert.Equal("一般", ProgramDatabase.Scalar("SELECT AuthorityName FROM MAuthority WHERE AuthorityLevel = 1"));
        }

        [Fact]
        public void データロック_全体で年度をロックした事業区分には仕訳を登録できない()
        {
            try
            {
                using (var dialogs = new DialogWatcher())
                {
                    using (var form = Open(ConstSystem.c_DATA_LOCK))
                    {
                        // Value 0 chooses the whole-organisation view, where yearly locks of every
                        // segment are listed.
                        Field<ComboBox>(form, "comboFacilitiesItem").SelectedValue = 0;   // （全体）
                        Key(form, "表\u3000示");
                        var years = Field<BindingSource>(form, "yearALLBindingSource");
                        // Locks the year of segment 2 in the whole-view grid.
                        Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowYear").SetValue(years.Find("事業区分ID", 2), "checkBoxCellIsLocked", true);
                        Key(form, "実\u3000行");
                        Key(form, "終\u3000了");
                    }
                    Assert.Equal(new[] { "表示内容でロック処理を行います。宜しいですか？" }, dialogs.Messages);
                }
                Assert.True(Configuration.IsLockYear(2));
                // Only the checked segment is locked; segment 1 stays open.
                Assert.False(Configuration.IsLockYear(1));
                // Any slip for the locked segment is refused, here on a date inside the year.
                Assert.Contains("ロックされている期間には登録できません。", EnterSlip(2, new DateTime(2025, 8, 5)));
            }
            finally
            {
                // Deletes the year lock for segment 2 so later tests can post to it.
                using (var cn = new SqlConnection(Configuration.GetConnectionString()))
                using (var cmd = new SqlCommand("DELETE FROM LockYear WHERE 事業区分ID = 2", cn))
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void データロック_事業区分の予算と年度をロックする()
        {
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(ConstSystem.c_DATA_LOCK))
                {
                    // Segment 3 is used so this test's locks do not overlap those of the other
                    // lock tests.
                    Field<ComboBox>(form, "comboFacilitiesItem").SelectedValue = 3;
                    Key(form, "表\u3000示");
                    // チェックを付けたまま（項目を離れずに）実行する
                    foreach (var name in new[] { "checkBoxBudGetLock", "checkBoxYearLock" })
                    {
                        // Each box is checked while focused and left focused, so 実行 must pick up
                        // the state without a leave event.
                        var check = Field<CheckBox>(form, name);
                        check.Focus();
                        check.Checked = true;
                        Application.DoEvents();
                    }
                    // Once the year is locked, the month group is disabled.
                    Assert.False(Field<GroupBox>(form, "groupBoxMonth").Enabled);
                    Key(form, "実\u3000行");
                    Key(form, "終\u3000了");
                    Assert.Equal(new[] { "表示内容でロック処理を行います。宜しいですか？" }, dialogs.Messages);
                }
                Assert.True(Configuration.IsLockBadGet(3));
                Assert.True(Configuration.IsLockYear(3));
            }
            finally
            {
                // Removes both the year and the budget lock of segment 3.
                using (var cn = new SqlConnection(Configuration.GetConnectionString()))
                using (var cmd = new SqlCommand("DELETE FROM LockYear WHERE 事業区分ID = 3; DELETE FROM LockBudGet WHERE 事業区分ID = 3", cn))
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void データロック_全体で中止して破棄した年度ロックは事業区分の実行で登録しない()
        {
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = Open(ConstSystem.c_DATA_LOCK))
                {
                    var segs = Field<ComboBox>(form, "comboFacilitiesItem");
                    // 0 is the whole view as above; the change is made here and then discarded.
                    segs.SelectedValue = 0;   // （全体）
                    Key(form, "表\u3000示");
                    var years = Field<BindingSource>(form, "yearALLBindingSource");
                    Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowYear").SetValue(years.Find("事業区分ID", 2), "checkBoxCellIsLocked", true);
                    // Cancel raises the discard confirmation, answered Yes, which drops the
                    // unsaved year lock.
                    Key(form, "中\u3000止");
                    segs.SelectedValue = 1;
                    Key(form, "表\u3000示");
                    Key(form, "実\u3000行");
                    Key(form, "終\u3000了");
                    // Exactly the discard prompt and then the lock confirmation, in that order.
                    Assert.Equal(new[] { "作業中の内容は破棄されます。宜しいですか？", "表示内容でロック処理を行います。宜しいですか？" }, dialogs.Messages);
                }
                // Running the lock for segment 1 must not store the year lock that was discarded
                // for segment 2.
                Assert.False(Configuration.IsLockYear(2));
            }
            finally
            {
                using (var cn = new SqlConnection(Configuration.GetConnectionString()))
                using (var cmd = new SqlCommand("DELETE FROM LockYear WHERE 事業区分ID = 2", cn))
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void 権限マスタメンテ_権限付与_会計区分設定は終了キーで閉じると使用中を解除する()
        {
            // Parallel arrays: screens[i] is the menu caption that opens a screen and flags[i] the
            // use-flag name it sets, which can differ from the caption.
            var screens = new[] { ConstSystem.c_MENT_AUTORITY, ConstSystem.c_MENT_AUTORYTY_PROVIDE, ConstSystem.c_MENT_SEG };
            var flags = new[] { "権限マスタメンテ", "権限付与", "区分マスタメンテ" };
            try
            {
                using (new DialogWatcher())
                {
                    for (int i = 0; i < screens.Length; i++)
                    {
                        var form = Open(screens[i]);
                        // While open, the screen holds its use flag, so the check is false.
                        Assert.False(FncZ.UseFlgCheckZ(flags[i]));
                        Key(form, "終\u3000了");
                        Assert.True(form.IsDisposed);
                        // The end key disposes the screen and must release the flag; the caption
                        // is the failure message.
                        Assert.True(FncZ.UseFlgCheckZ(flags[i]), screens[i]);
                    }
                }
            }
            finally
            {
                // Clears all three flags even if an assertion stopped the loop part-way.
                FncZ.UseFlgOffZ(flags);
            }
        }

        /// <summary>仕訳入力で事業区分・日付に一行の仕訳を登録し、表示されたメッセージを返す</summary>
        private static List<string> EnterSlip(int segId, DateTime date)
        {
            // ログオン後に FormMain が設定する年度・法人設定
            Configuration.Year = 2025;
            // Loads the corporation settings and keeps the first row as the one the slip screen
            // reads.
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt.First();
            }
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_SLIP_INP))
            {
                // Starts a new slip, then sets segment and date and fills one line with equal
                // debit and credit of 300 before registering.
                Key(form, "新規入力");
                Field<Ctl.UcSubSeg>(form, "ucSeg1").SegID = segId;
                Field<Ctl.UcDate_MD>(form, "ucDate_MD1").YMD = date;
                var detail = Field<Ctl.UcSlipDetailNomal>(form, "ucSlipDetail").gcMultiRowFurikae;
                detail.SetValue(0, "gcTextCellKariKamoku", "301");
                detail.SetValue(0, "gcTextCellKasiKamoku", "402");
                detail.SetValue(0, "gcNumCellKariMoney", 300m);
                detail.SetValue(0, "gcNumCellKasiMoney", 300m);
                // Lets the screen process the values set in the grid before registration reads
                // them.
                Application.DoEvents();
                Key(form, "登\u3000録");
                // The list stays usable after the watcher is disposed, so the caller can inspect
                // the texts.
                return dialogs.Messages;
            }
        }

        [Fact]
        public void 他で使用中の権限マスタメンテはメインメニューから開くと断って閉じ_他の使用フラグは残す()
        {
            string loginId = "a" + DateTime.Now.ToString("HHmmss");
            AddUser(loginId, "pw", 99);
            // 他のユーザが開いている
            FncZ.UseFlgOnZ(ConstSystem.c_MENT_AUTORITY);
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var main = new FormMain())
                {
                    main.Show();
                    Application.DoEvents();
                    var logOn = Application.OpenForms.OfType<FormLogOn>().Single();
                    Field<TextBox>(logOn, "textBoxLoginID").Text = loginId;
                    Field<TextBox>(logOn, "textBoxPassword").Text = "pw";
                    Field<Button>(logOn, "buttonLogOn").PerformClick();
                    Application.DoEvents();
                    var tabs = Field<TabControl>(main, "tabControlMenu");
                    tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Controls[0].Controls.OfType<Button>().Any(b => b.Text == ConstSystem.c_MENT_AUTORITY));
                    Application.DoEvents();

                    // 断った画面が開いたまま残れば（メニューへ戻れない）閉じて知らせる
                    bool stayed = false;
                    // A guard against the modal call never returning: after 5 seconds any screen
                    // still open is disposed and flagged, so the test fails instead of hanging.
                    using (var timer = new Timer { Interval = 5000 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            // Stopped first so the guard acts only once.
                            timer.Stop();
                            foreach (var form in Application.OpenForms.OfType<FormMasAuthority>().ToList()) { stayed = true; form.Dispose(); }
                        };
                        timer.Start();
                        tabs.SelectedTab.Controls[0].Controls.OfType<Button>().Single(b => b.Text == ConstSystem.c_MENT_AUTORITY).PerformClick();
                    }
                    Assert.False(stayed);
                    // The refusal names the screen and spans two lines joined by \r\n.
                    Assert.Contains("[権限マスタメンテ] 現在他で使用中です\r\nこの処理を同時に実行する事はできません", dialogs.Messages);
                    // The refusal must not clear the other user's flag, and the main menu must be
                    // enabled again.
                    Assert.False(FncZ.UseFlgCheckZ(ConstSystem.c_MENT_AUTORITY));
                    Assert.True(main.Enabled);
                    main.Close();
                }
            }
            finally
            {
                // Releases the flag this test set and restores the administrator login for later
                // tests.
                FncZ.UseFlgOffZ(ConstSystem.c_MENT_AUTORITY);
                Configuration.LoginUserID = 1;
                Configuration.AuthorityLevel = 99;
            }
        }

        [Fact]
        public void 行のない一覧で列ヘッダを指しても例外にならない()
        {
            var grid = new GrapeCity.Win.MultiRow.GcMultiRow();
            // With no rows, pointing the current cell at the column header must return without
            // throwing, and the grid stays empty.
            GcMultiRowMethods.SetCurrentCellPosition(grid, new GrapeCity.Win.MultiRow.CellPosition(0, 0), GrapeCity.Win.MultiRow.CellScope.ColumnHeader);
            Assert.Equal(0, grid.RowCount);
        }
    }
}
