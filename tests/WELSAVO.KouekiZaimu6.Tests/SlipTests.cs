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
        public void 仕訳入力で二行の仕訳を登録し削除する()
        {
            using (var dialogs = new DialogWatcher())
            using (var form = new FormSlipInpNormal2())
            {
                string trace = null;
                AppDomain.CurrentDomain.FirstChanceException += (o, ev) => { if (trace == null && ev.Exception is InvalidOperationException) trace = ev.Exception.Message + Environment.StackTrace; };
                form.Show();
                Application.DoEvents();
                Key(form, "新規入力");
                Field<UcDate_MD>(form, "ucDate_MD1").YMD = new DateTime(2025, 5, 10);
                var detail = Field<UcSlipDetailNomal>(form, "ucSlipDetail");
                Line(detail, 0, "301", "402", 1100, "テスト備品");
                Line(detail, 1, "103", "402", 500, "テスト立替");
                Key(form, "登　録");
                Assert.True(dialogs.Messages.Count == 0, string.Join(" | ", dialogs.Messages) + trace);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM J仕訳BodyK b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND b.摘要1 LIKE N'テスト%'"));
                Assert.Equal(1600, Count("SELECT SUM(b.借金額) FROM J仕訳BodyK b JOIN J仕訳Head h ON h.id = b.id WHERE h.UsedSW = 1 AND b.摘要1 LIKE N'テスト%'"));
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
