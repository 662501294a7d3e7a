using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Budget and allocation: the screens opened from the main menu's map and their jobs.</summary>
    [Collection("program")]
    public class BudgetTests
    {
        private readonly ProgramDatabase _db;

        public BudgetTests(ProgramDatabase db)
        {
            _db = db;
            Configuration.LoginUserID = 1;
            Configuration.AuthorityLevel = 9;
            // ログオン後に FormMain が読む法人設定
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                Configuration.RowMHoujin = dt[0];
            }
        }

        private static Form OpenFromMenu(string menuName)
        {
            var screens = (Dictionary<string, Func<Form>>)typeof(FormMain)
                .GetField("screens", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var form = screens[menuName]();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Press(Form form, string procedureName)
        {
            form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { procedureName });
            Application.DoEvents();
        }

        [Theory]
        [InlineData(ConstSystem.c_MENT_BUDGET)]
        [InlineData(ConstSystem.c_BUDGET_INP)]
        [InlineData(ConstSystem.c_HOJYO_BUDGET_INP)]
        [InlineData(ConstSystem.c_BUDGET_PRINT)]
        [InlineData(ConstSystem.c_BUDGETBREAKDOWN_REPORT)]
        [InlineData(ConstSystem.c_MONTHLYBUDGET_UTIWAKE_PRINT)]
        public void メニューから画面が開く(string menuName)
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(menuName);
                Assert.True(form.Visible, string.Join("\n", dialogs.Messages));
                form.Close();
                form.Dispose();
                Assert.Empty(dialogs.Messages);
            }
        }

        [Theory]
        [InlineData(ConstSystem.c_ALLOCATION_EXEC, "実行可能なデータは存在しません。")]
        [InlineData(ConstSystem.c_ALLOCATION_DELETE, "取消可能なデータは存在しません。")]
        public void 配分する伝票がなければ配分画面は閉じる(string menuName, string message)
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(menuName);
                Assert.False(form.Visible);
                Assert.Equal(new[] { message }, dialogs.Messages);
                form.Dispose();
            }
        }

        [Fact]
        public void 予算区分設定で名称を登録する()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_MENT_BUDGET);
                var ds = (Data.DsBudget)form.GetType().GetField("dsBudget", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ds.B予算.Select("BudGetType = 0")[0]["名称"] = "補正予算";
                Press(form, "登 録");
                Assert.True(form.IsDisposed || !form.Visible, string.Join("\n", dialogs.Messages));
                Assert.Equal("補正予算", ProgramDatabase.Scalar("SELECT 名称 FROM B予算 WHERE BudGetType = 0"));
            }
        }
    
        [Fact]
        public void 予算入力で事業区分の予算を登録する()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
                Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 2;
                // 1列目は前年度予算が初期値: 当初予算を選ぶ
                var budget1 = Field<Ctl.UcComboBudget>(form, "ucComboBudget1");
                budget1.SelectedIndex = budget1.Items.Count - 1;
                Press(form, "表 示");
                var grid = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL");
                int row = -1;
                for (int i = 0; i < grid.RowCount; i++)
                {
                    if ((grid[i, "labelCellKamokuID"].Value as string) == "E1010") row = i;
                }
                Assert.True(row >= 0, string.Join("\n", dialogs.Messages));
                grid[row, "gcNumCellMoney1"].Value = 345000m;
                Press(form, "登 録");
                form.Close();
                form.Dispose();
                Assert.Equal(345000m, Convert.ToDecimal(ProgramDatabase.Scalar(
                    "SELECT SUM(d.予算) FROM B事業区分予算明細 d INNER JOIN M科目 m ON m.ItemID = d.ItemID WHERE d.事業区分ID = 2 AND m.科目ID = N'E1010'")));
            }
        }
    
        [Fact]
        public void 予算書のプレビューに予算額が出る()
        {
            using (var dialogs = new DialogWatcher())
            {
                var form = OpenFromMenu(ConstSystem.c_BUDGET_PRINT);
                // 損益予算書 (公1 の当初予算 会費収益 600,000 円 = 600 千円)
                Field<ComboBox>(form, "ucComboBudgetReport").SelectedIndex = 1;
                var generate = form.GetType().GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                var report = generate.GetType().GetMethod("GetReport").Invoke(generate, null);
                Assert.NotNull(report);
                var type = report.GetType();
                while (type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic) == null) type = type.BaseType;
                var doc = (JalvoRia.VBReport.Document)type.GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
                var path = System.IO.Path.GetTempFileName() + ".xlsx";
                doc.SaveAs(path);
                using (var book = new ClosedXML.Excel.XLWorkbook(path))
                {
                    Assert.Contains(book.Worksheets, ws => ws.CellsUsed().Any(c => c.Value.ToString() == "600"));
                }
                form.Close();
                form.Dispose();
                Assert.Empty(dialogs.Messages);
            }
        }
    
        [Fact]
        public void 予算入力の計は収益と費用の科目を合計する()
        {
            using (var dialogs = new DialogWatcher())
            {
                // 公1 の当初予算: 会費収益 600,000、消耗品費 120,000、通信運搬費 240,000
                var form = OpenFromMenu(ConstSystem.c_BUDGET_INP);
                Field<Ctl.UcSubSeg>(form, "ucSeg1").SegCD = 1;
                // 1列目は前年度予算が初期値: 当初予算を選ぶ
                var budget1 = Field<Ctl.UcComboBudget>(form, "ucComboBudget1");
                budget1.SelectedIndex = budget1.Items.Count - 1;
                Press(form, "表 示");
                var footer = Field<GrapeCity.Win.MultiRow.GcMultiRow>(form, "gcMultiRowPL").ColumnFooters[0];
                Assert.Equal(600000m, Convert.ToDecimal(footer.Cells["summaryCellProfit1"].Value));
                Assert.Equal(360000m, Convert.ToDecimal(footer.Cells["summaryCellCost1"].Value));
                Assert.Equal(240000m, Convert.ToDecimal(footer.Cells["summaryCellBalance1"].Value));
                form.Close();
                form.Dispose();
            }
        }
    
        [Fact]
        public void 共通の伝票がある月は配分処理で選べる()
        {
            // 共通 (3) の 4 月に給料手当の伝票
            ProgramDatabase.Scalar(@"
INSERT INTO J仕訳Head (事業区分ID, 集計ID, 伝票日付, 伝票番号, 仮登録)
SELECT 3, ID, '2025-04-25', 99901, 0 FROM M集計期間 WHERE [Year] = 2025 AND StartDate = '2025-04-01'
INSERT INTO J仕訳BodyK (id, Seq, DrItemID, CrItemID, 借金額, 貸金額)
SELECT MAX(h.id), 1, (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'F1010'), (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A1020'), 100001, 100001
FROM J仕訳Head h WHERE h.伝票番号 = 99901");
            try
            {
                using (var dialogs = new DialogWatcher())
                {
                    var form = OpenFromMenu(ConstSystem.c_ALLOCATION_EXEC);
                    Assert.True(form.Visible, string.Join("\n", dialogs.Messages));
                    var ds = Field<Data.DsAllocation>(form, "dsAllocation");
                    Assert.Contains(ds.usp_AllocationStateEverySeg, x => x.SegID == 3 && x.AllocationState == 1);
                    form.Close();
                    form.Dispose();
                    Assert.Empty(dialogs.Messages);
                }
            }
            finally
            {
                ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id IN (SELECT id FROM J仕訳Head WHERE 伝票番号 = 99901) DELETE FROM J仕訳Head WHERE 伝票番号 = 99901");
            }
        }
    }
}
