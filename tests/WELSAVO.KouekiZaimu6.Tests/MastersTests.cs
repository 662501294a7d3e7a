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
        private readonly ProgramDatabase _db;

        public MastersTests(ProgramDatabase db) { _db = db; }

        /// <summary>The screen the main menu opens for a menu name.</summary>
        private static Form Open(string menuName)
        {
            var map = (Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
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
            control.Focus();
            control.Text = text;
            form.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static int AddUser(string loginId, string password, int level)
        {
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
            Assert.True(_db.Connected);
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_CORP))
            {
                var name = form.Controls.Find("ucNameKana1", true).Single().Controls.Find("gcTextName", true).Single();
                Enter(form, name, "公益財団法人 試験会");
                Key(form, "保\u3000存");
            }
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
                    Current(form, 99);
                    Key(form, "修\u3000正");
                    Enter(form, Field<Control>(form, "gcTextBoxName"), "システム管理者");
                    Key(form, "登\u3000録");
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
                    Key(form, "削\u3000除");
                    Assert.Contains("一般は使用されているので削除できません。", dialogs.Messages);
                }
                finally { form.Close(); }
            }
            Assert.Equal(1, (int)ProgramDatabase.Scalar("SELECT COUNT(*) FROM MAuthority WHERE AuthorityLevel = 1"));
        }

        /// <summary>一覧で権限レベルの行を選ぶ</summary>
        private static void Current(Form form, byte level)
        {
            var rows = Field<BindingSource>(form, "bindingSource");
            rows.Position = rows.Find("AuthorityLevel", level);
            Application.DoEvents();
        }

        [Fact]
        public void パスワード変更_新しいパスワードが保存される()
        {
            var userId = AddUser("pwuser", "old", 1);
            using (var dialogs = new DialogWatcher())
            using (var form = new FormPasswordChange(FormPasswordChange.SyoriModeType.User, userId))
            {
                form.Show();
                Application.DoEvents();
                Field<TextBox>(form, "textBoxNow").Text = "old";
                Field<TextBox>(form, "textBoxNew1").Text = "new1";
                Field<TextBox>(form, "textBoxNew2").Text = "new1";
                Field<Button>(form, "buttonEnter").PerformClick();
                Assert.Contains("パスワードを変更しました", dialogs.Messages);
            }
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
                Field<TextBox>(form, "textBoxNow").Text = "wrong";
                Field<TextBox>(form, "textBoxNew1").Text = "new1";
                Field<TextBox>(form, "textBoxNew2").Text = "new1";
                Field<Button>(form, "buttonEnter").PerformClick();
                Assert.Contains("現在のパスワードが一致しません", dialogs.Messages);
            }
            Assert.Equal("old", ProgramDatabase.Scalar("SELECT LoginPassword FROM LoginUser WHERE UserID = " + userId));
        }
    }
}
