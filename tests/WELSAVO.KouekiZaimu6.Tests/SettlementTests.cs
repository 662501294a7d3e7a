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
        private readonly ProgramDatabase _db;

        public SettlementTests(ProgramDatabase db)
        {
            _db = db;
            // What the main menu sets after logon.
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt.FirstOrDefault();
            }
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static void FnKey(Form form, string caption) =>
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { caption });

        [Fact]
        public void 財産目録を指定のxlsxファイルに書き出す()
        {
            Assert.True(_db.Connected);
            var path = Path.Combine(Path.GetTempPath(), "kz11_zaisan_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormCreateSettlementFile(FormCreateSettlementFile.FinancialReportType.Zaisan))
            {
                form.Show();
                Application.DoEvents();
                Field<Control>(form, "gcTextBoxPath").Text = path;
                Field<Button>(form, "buttonSave").PerformClick();
                Assert.Equal(new[] { "ファイルが保存されました" }, dialogs.Messages);
            }
            try
            {
                using (var zip = ZipFile.OpenRead(path))
                {
                    Assert.Contains(zip.Entries, e => e.FullName.StartsWith("xl/worksheets/"));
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
                Field<ComboBox>(form, "comboBoxUriage1").SelectedValue = (byte)1;
                Field<ComboBox>(form, "comboBoxShiire2").SelectedValue = (byte)1;
                FnKey(form, "登 録");
                Assert.DoesNotContain(dialogs.Messages, m => m.StartsWith("更新に失敗"));
            }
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
            ProgramDatabase.Scalar(
                "INSERT INTO J仕訳Head (UsedSW, 事業区分ID, 伝票日付, 伝票番号, 集計ID) VALUES (1, 1, '2025-04-10', 9901, " +
                "(SELECT ID FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'));" +
                "INSERT INTO J仕訳BodyK (id, Seq, DrItemID, 借消費税ID, DrInvoiceSegType, 借金額, CrItemID, 貸消費税ID, CrInvoiceSegType, 貸金額) " +
                "SELECT h.id, s.Seq, d.ItemID, 293, s.Inv, s.Mny, c.ItemID, 0, 0, s.Mny FROM J仕訳Head h " +
                "CROSS JOIN (SELECT 1 AS Seq, 0 AS Inv, 11000 AS Mny UNION ALL SELECT 2, 1, 2200) s " +
                "INNER JOIN M科目 d ON d.Year = 2025 AND d.科目ID = N'F1020' INNER JOIN M科目 c ON c.Year = 2025 AND c.科目ID = N'A1010' " +
                "WHERE h.伝票番号 = 9901");
        }

        private static void 伝票を消す()
        {
            ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id IN (SELECT id FROM J仕訳Head WHERE 伝票番号 = 9901); DELETE FROM J仕訳Head WHERE 伝票番号 = 9901");
            集計する();
        }

        /// <summary>What saving a slip leaves behind: the changed period and segment marked, then the year totalled.</summary>
        private static void 集計する()
        {
            ProgramDatabase.Scalar("INSERT INTO J仕訳変更 (集計ID, 事業区分ID) SELECT ID, 1 FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'");
            using (var ta = new Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter())
            {
                int? ret = null;
                ta.usp_Addup(ref ret, Configuration.Year);
            }
        }

        [Fact]
        public void 消費税連動で伝票の課税仕入が消費税データになる()
        {
            Assert.True(_db.Connected);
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
                    FnKey(form, "実 行");
                }
                Assert.Equal(11000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                    "SELECT 決算金額 FROM T消費税決算数字 WHERE Year = 2025 AND 消費税ID = 293 AND InvoiceSegType = 0")));
                Assert.Equal(10000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                    "SELECT 税抜金額 FROM T消費税決算数字 WHERE Year = 2025 AND 消費税ID = 293 AND InvoiceSegType = 0")));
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
                int april = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE Year = 2025 AND TermName = N'4月'"));
                using (var adapter = new Data.DsTaxDeclarationDocTableAdapters.usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeTableAdapter())
                {
                    adapter.Fill(dt, april, april);
                }
                var top = dt.Where(x => x.大中小細 == 1 && x.消費税ID == 293).ToDictionary(x => x.InvoiceSegType, x => x.Field<decimal>("税抜金額"));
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
                    var rpt = gen.GetType().GetMethod("GetReport").Invoke(gen, null);
                    Assert.NotNull(rpt);
                    rpt.GetType().GetMethod("ExportExcel", new[] { typeof(string), typeof(bool) }).Invoke(rpt, new object[] { path, false });
                    Assert.Empty(dialogs.Messages);
                }
                using (var zip = ZipFile.OpenRead(path))
                {
                    var text = string.Concat(zip.Entries.Where(e => e.FullName.StartsWith("xl/"))
                        .Select(e => new StreamReader(e.Open()).ReadToEnd()));
                    Assert.Contains("13200", text);
                }
            }
            finally { 伝票を消す(); File.Delete(path); }
        }
    }
}
