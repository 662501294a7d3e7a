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
    public class MonthlyTests
    {
        private readonly ProgramDatabase _db;

        public MonthlyTests(ProgramDatabase db)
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

        internal static Form Open(string menuName)
        {
            var map = (Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var form = map[menuName]();
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void Key(Form form, string caption)
        {
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });
            Application.DoEvents();
        }

        internal static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>One slip line (借方 科目ID / 貸方 科目ID, 金額) on a date, in 事業区分 1; returns the slip id.</summary>
        internal static long Slip(string date, string dr, string cr, decimal amount, string tekiyo)
        {
            const string sql =
                "INSERT INTO J仕訳Head (伝票日付, 伝票番号, 事業区分ID, 集計ID, 摘要1, UsedSW, 仮登録, 明細行数K) " +
                "SELECT @d, (SELECT ISNULL(MAX(伝票番号), 0) + 1 FROM J仕訳Head), 1, ID, @t, 1, 0, 1 FROM M集計期間 WHERE TermType = 0 AND @d BETWEEN StartDate AND EndDate; " +
                "DECLARE @id bigint = SCOPE_IDENTITY(); " +
                "INSERT INTO J仕訳BodyK (id, Seq, DrItemID, 借金額, 借事業区分ID, CrItemID, 貸金額, 貸事業区分ID) " +
                "SELECT @id, 1, (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = @dr), @a, 1, (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = @cr), @a, 1; " +
                "SELECT @id";
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@d", DateTime.Parse(date));
                cmd.Parameters.AddWithValue("@t", tekiyo);
                cmd.Parameters.AddWithValue("@dr", dr);
                cmd.Parameters.AddWithValue("@cr", cr);
                cmd.Parameters.AddWithValue("@a", amount);
                cn.Open();
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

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
                Func<DataRow, string, decimal> m = (r, c) => Convert.ToDecimal(r[c]);
                var may = dt.Single(r => (string)r["MonthTitle"] == "5月");
                var june = dt.Single(r => (string)r["MonthTitle"] == "6月");
                Assert.True(m(may, "MonthTotal1") >= 500m);
                Assert.Equal(m(may, "MonthTotal1") - m(may, "MonthTotal2"), m(may, "MonthTotal3"));
                Assert.True(m(june, "MonthTotal2") >= 120m);
                Assert.Equal(dt.Where(r => (int)r["集計ID"] <= (int)june["集計ID"]).Sum(r => m(r, "MonthTotal3")), m(june, "Cumulative3"));
                // 12か月と決算
                Assert.Equal(13, dt.Count);
            }
        }

        [Fact]
        public void 元帳印刷_科目範囲の元帳に入力した仕訳と残高が載る()
        {
            Assert.True(_db.Connected);
            var first = Slip("2025-07-03", "F1020", "A1010", 3000m, "元帳テスト文具");
            var second = Slip("2025-07-20", "F1020", "A1010", 700m, "元帳テスト用紙");
            Func<long, int> no = id => Convert.ToInt32(ProgramDatabase.Scalar("SELECT 伝票番号 FROM J仕訳Head WHERE id = " + id));
            using (new DialogWatcher())
            using (var form = Open(ConstSystem.c_MOTOCHO_RPT))
            {
                var kbn = Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn");
                // 事業区分 (区分の種類の既定) のうち 公1
                kbn.SelectedSegID = 1;
                // 4月から3月まで
                Field<ComboBox>(form, "ucComboMonth1").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MIN(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                Field<ComboBox>(form, "ucComboMonth2").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MAX(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuFrom").InputID = 702;
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuTo").InputID = 702;
                Application.DoEvents();
                var generate = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                var report = generate.GetType().GetMethod("GetReport").Invoke(generate, null);
                Assert.NotNull(report);
                var dv = (DataView)report.GetType().GetProperty("DataSource").GetValue(report);
                var lines = dv.Cast<DataRowView>().Where(r => !(r["伝票番号"] is DBNull)).ToList();
                Func<long, int> at = id => lines.FindIndex(r => (int)r["伝票番号"] == no(id));
                Assert.Equal(3000m, (decimal)lines[at(first)]["借方"]);
                Assert.True(at(first) < at(second));
                // 残高は仕訳ごとに前の行の残高に積み上がる
                Assert.Equal((decimal)lines[at(second) - 1]["残高"] + 700m, (decimal)lines[at(second)]["残高"]);
            }
        }
    }
}
