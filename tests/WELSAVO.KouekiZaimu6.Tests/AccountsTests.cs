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
    public class AccountsTests
    {
        private readonly ProgramDatabase _db;

        public AccountsTests(ProgramDatabase db)
        {
            _db = db;
            Configuration.Year = 2025;
            Configuration.LoginUserID = 1;
            Configuration.AuthorityLevel = 99;
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt.First();
            }
        }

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
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        private static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        private static int Count(string sql) => Convert.ToInt32(ProgramDatabase.Scalar(sql));

        /// <summary>Types into a control and leaves it, as a user does before the F-key.</summary>
        private static void Type(Form form, string name, string text)
        {
            var control = Field<Control>(form, name);
            // Mono: setting Text of a focused multi-line TextBox throws inside its scroll bar update
            if (control.ContainsFocus) form.SelectNextControl(control, true, true, true, true);
            control.Text = text;
            control.Focus();
            form.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>Acts on the next dialog of type T once its ShowDialog shows it.</summary>
        private static void OnShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        [Fact]
        public void 勘定科目設定_追加した科目が仕訳入力の科目一覧に出る()
        {
            Assert.True(_db.Connected);
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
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
                    if (inp.Visible) inp.Close();
                });
                // 区分「資産の部」を選び、流動資産（中科目）の右クリックメニュー「小目科目追加」
                var division = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowKamoku");
                division.CurrentCell = division.Rows[0].Cells["labelCellA"];
                Field<FarPoint.Win.Spread.FpSpread>(form, "fpSpread2").ContextMenuStrip.Items[0].PerformClick();
                Application.DoEvents();
                form.Close();
                Assert.Equal(new string[0], dialogs.Messages);
            }
            Assert.Equal("前払金", ProgramDatabase.Scalar("SELECT 名称 FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'A1040'"));
            var picker = new Data.DsKamoku.usp_KamokuInputSelectDataTable();
            using (var adp = new Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter())
            {
                adp.FillByAKaikei(picker, 2025);
            }
            Assert.Contains(picker, x => x.科目ID == "A1040" && x.入力ID == 104);
        }

        [Fact]
        public void 勘定科目設定_使用中の科目は削除できない()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MENT_KAMOKU))
            {
                OnShown<FormMasKamokuInp>(inp =>
                {
                    Key(inp, "削 除");
                    if (inp.Visible) inp.Close();
                });
                // 区分 F の小科目の先頭（給料手当：配分マスタが使う）をダブルクリック
                var division = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowKamoku");
                division.CurrentCell = division.Rows[0].Cells["labelCellF"];
                form.GetType().GetMethod("fpSpread_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 0, (byte)3 });
                form.Close();
                Assert.Equal(new[] { "配分明細（標準）\r\nで使用されているため削除できません" }, dialogs.Messages);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM M科目 WHERE [Year] = 2025 AND 科目ID = 'F1010'"));
        }
    }
}
