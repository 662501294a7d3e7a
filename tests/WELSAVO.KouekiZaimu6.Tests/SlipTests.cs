using System;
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
        private readonly ProgramDatabase _db;

        public SlipTests(ProgramDatabase db)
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
            form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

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

        private static int Count(string sql) => Convert.ToInt32(ProgramDatabase.Scalar(sql));

        [Fact]
        public void 仕訳入力で二行の仕訳を登録_修正_削除する()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormSlipInpNormal2())
            {
                form.Show();
                Application.DoEvents();
                Key(form, "新規入力");
                Field<UcDate_MD>(form, "ucDate_MD1").YMD = new DateTime(2026, 3, 31);
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "301", "402", 1100, "備品" + tag);
                Line(detail, 1, "103", "402", 500, "立替" + tag);
                Key(form, "登　録");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                Assert.Equal(2, Count("SELECT COUNT(*) FROM J仕訳BodyK b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND b.摘要1 LIKE N'%" + tag + "'"));
                Assert.Equal(1600, Count("SELECT SUM(b.借金額) FROM J仕訳BodyK b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND b.摘要1 LIKE N'%" + tag + "'"));
                long id = Convert.ToInt64(ProgramDatabase.Scalar("SELECT MAX(b.id) FROM J仕訳BodyK b WHERE b.摘要1 = N'備品" + tag + "'"));

                // 前へで登録した仕訳を表示する
                Key(form, "前　へ");
                Assert.Equal(id, Convert.ToInt64(Field<int>(form, "_id")));

                // 修正した金額で登録し直す
                Key(form, "修　正");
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
                using (var history = screens[Common.ConstSystem.c_SLIP_HOSTORY]())
                {
                    history.Show();
                    Application.DoEvents();
                    var cond = Field<UcSlipHistory>(history, "ucSlipHistory");
                    cond.SlipDateS = new DateTime(2026, 3, 1);
                    cond.SlipDateE = new DateTime(2026, 3, 31);
                    Key(history, "検  索");
                    Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages));
                    var ds = Field<Data.DsJurnalHistory>(history, "dsJurnalHistory");
                    Assert.Single(ds.J仕訳HistoryManager.Where(r => r.id == id && r.EditState == 2));
                    Assert.Equal(2, ds.J仕訳HeadHistory.Count(r => r.id == id));
                }

                // 削除は確認の上、使用フラグを降ろす
                Key(form, "削　除");
                Assert.Equal(0, Count("SELECT COUNT(*) FROM J仕訳Head WHERE UsedSW = 1 AND id = " + id));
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
                Assert.True(dialogs.Messages.All(m => m.EndsWith("宜しいですか？")), string.Join(" | ", dialogs.Messages));
                int id = Count("SELECT MAX(ID) FROM M取引先 WHERE [Year] = 2025 AND Name = N'取引先" + tag + "'");
                Assert.True(id > 0);

                // 一覧で選んだ取引先の名称を直す
                var bs = Field<BindingSource>(form, "bindingSource");
                bs.Position = bs.Find("ID", id);
                Key(form, "修　正");
                Field<Control>(form, "gcTextBoxName").Text = "変更" + tag;
                Key(form, "登　録");
                Assert.Equal(1, Count("SELECT COUNT(*) FROM M取引先 WHERE ID = " + id + " AND Name = N'変更" + tag + "'"));

                // 使われていない取引先は削除できる
                bs.Position = bs.Find("ID", id);
                Key(form, "削　除");
                Assert.True(dialogs.Messages.All(m => m.EndsWith("宜しいですか？")), string.Join(" | ", dialogs.Messages));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM M取引先 WHERE ID = " + id));
            }
        }

        [Fact]
        public void 貸借の合わない仕訳は登録しない()
        {
            string tag = DateTime.Now.ToString("HHmmssfff");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormSlipInpNormal2())
            {
                form.Show();
                Application.DoEvents();
                Key(form, "新規入力");
                Field<UcDate_MD>(form, "ucDate_MD1").YMD = new DateTime(2025, 6, 1);
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "301", "402", 1000, "不一致" + tag);
                detail.gcMultiRowFurikae.SetValue(0, "gcNumCellKasiMoney", 900m);
                Application.DoEvents();
                Key(form, "登　録");
                Assert.Contains("振替仕訳の貸借が一致しません。", dialogs.Messages);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM J仕訳BodyK WHERE 摘要1 = N'不一致" + tag + "'"));
            }
        }
    }
}
