/*
 * Prints from the program's report screens with their print key and checks the text of the PDF
 * that the PDF printer writes into the checkout's .work/pdf folder. Each test seeds rows through
 * SQL, such as a slip, an opening balance or settings, then opens a screen by its menu name and
 * sets its private controls through Field. Printed turns the print into layout text, which Reads,
 * Amounts and regular expressions then check. The test then removes what it added in a finally
 * block. The tests share the one ProgramDatabase fixture of the "program" collection, so xUnit
 * runs them one at a time against the same database.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using Xunit;
using static WELSAVO.KouekiZaimu6.Tests.MonthlyTests;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Printing from a screen's print key to this checkout's PDF queue (scripts/setup.sh: cups-pdf writes to .work/pdf).</summary>
    [Collection("program")]
    public class PrintTests
    {
        /// <summary>
        /// Resolved four folders up from the test assembly's folder into .work/pdf. Printed lists
        /// this folder before and after printing, so it has to exist before any print test runs, or
        /// Directory.GetFiles throws.
        /// </summary>
        private static readonly string Out = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.work/pdf"));
        /// <summary>
        /// The shared fixture. Each test first asserts Connected, so a database that failed to
        /// connect fails the test instead of failing inside the SQL that seeds it.
        /// </summary>
        private readonly ProgramDatabase _db;

        /// <summary>
        /// xUnit passes in the single ProgramDatabase instance that belongs to the "program"
        /// collection.
        /// </summary>
        public PrintTests(ProgramDatabase db)
        {
            _db = db;
            // 年度・ログイン・法人設定は月次の画面と同じ
            new MonthlyTests(db);
        }

        /// <summary>Presses the screen's print key, answers the print dialog with the default printer and returns the printed PDF's text (pdftotext -layout).</summary>
        private static string Printed(Form form)
        {
            // Snapshot taken before the key press, so a PDF left by an earlier print is never
            // taken for this one.
            var before = Directory.GetFiles(Out, "*.pdf");
            using (var dialogs = new DialogWatcher())
            {
                // 印刷ダイアログは既定のプリンタのまま OK
                var done = new ManualResetEventSlim();
                // The print key opens a modal print dialog on the UI thread, so this background
                // thread answers it. Every 100 ms it looks for an open form titled "Print" that
                // has an accept button and a created handle, and clicks that button on the
                // dialog's own thread through BeginInvoke.
                var answer = new Thread(() =>
                {
                    while (!done.IsSet)
                    {
                        Thread.Sleep(100);
                        Form dlg;
                        // Enumerating OpenForms from this thread can throw
                        // InvalidOperationException if a form opens or closes during the
                        // enumeration; the loop then just tries again on its next pass.
                        try { dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Print" && f.AcceptButton != null && f.IsHandleCreated); }
                        catch (InvalidOperationException) { continue; }
                        // The half-second pause after a click stops the same dialog from being
                        // clicked a second time while it is closing.
                        if (dlg != null) { dlg.BeginInvoke((Action)(() => dlg.AcceptButton.PerformClick())); Thread.Sleep(500); }
                    }
                }) { IsBackground = true };
                // IsBackground is set so that a polling thread still running can never keep the
                // test process alive.
                answer.Start();
                Key(form, "印 刷");
                // Setting done only once the key press has returned ends the polling loop at its
                // next check.
                done.Set();
                // Any message box raised while printing fails the test.
                Assert.Empty(dialogs.Messages);
            }
            // cups-pdf が PDF を書き終えるまで待つ
            string pdf = null;
            // Polls at most 100 times, 300 ms apart, which is about 30 seconds. It takes the first
            // new PDF whose content ends with %%EOF, so a file the printer is still writing is
            // never read while half-written.
            for (int i = 0; i < 100 && pdf == null; i++)
            {
                Thread.Sleep(300);
                pdf = Directory.GetFiles(Out, "*.pdf").Except(before).FirstOrDefault(f => File.ReadAllText(f).TrimEnd().EndsWith("%%EOF"));
            }
            // Null here means no complete new PDF appeared within the wait.
            Assert.NotNull(pdf);
            // pdftotext writes to standard output when "-" is its output name. -layout keeps the
            // text in its printed columns, which the column-position checks in the tests below
            // rely on.
            using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -")
                { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 }))
            {
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // cannot stall the child process.
                var text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        /// <summary>The printed text holds the title and the period line (spaces aside) and a line with the account name followed by its amounts.</summary>
        private static void Reads(string text, string title, string period, string line)
        {
            // Removing all whitespace lets the title and period match even when the layout spreads
            // characters apart. For example, "令和 7年 4月 1日" still contains "令和7年4月1日".
            var flat = Regex.Replace(text, @"\s", "");
            Assert.True(flat.Contains(title) && flat.Contains(period), text);
            // The line pattern is matched in Multiline mode, so ^ and $ anchor at each printed
            // line. The whole text goes in as the failure message so the layout can be seen.
            Assert.True(Regex.IsMatch(text, line, RegexOptions.Multiline), text);
        }

        /// <summary>The amounts printed after an account name on its line, spaces evened.</summary>
        private static string Amounts(string text, string name)
        {
            // The name goes into the pattern unescaped, so it must not contain regex
            // metacharacters. The group takes everything from the first non-space after the name
            // to the end of that line.
            var m = Regex.Match(text, @"^\s*" + name + @"\s+(\S.*)$", RegexOptions.Multiline);
            Assert.True(m.Success, text);
            // Runs of whitespace collapse to one space. For example, "  1,234     5,678 " becomes
            // "1,234 5,678", so two total lines compare equal whatever their column widths.
            return Regex.Replace(m.Groups[1].Value.Trim(), @"\s+", " ");
        }

        /// <summary>科目開始残高の画面で事業区分 2 の普通預金と一般正味財産期首残高を入れて閉じる（0 で消す）</summary>
        private static void 期首残高(decimal amount)
        {
            // Called with a positive amount before a test and with 0 in that test's finally, so
            // the opening balance does not stay in the database for other tests.
            var form = Open(ConstSystem.c_MENT_ZAN_START);
            AccountsTests.開始残高(form, amount);
            form.Close();
        }

        [Fact]
        public void 元帳印刷_印刷で元帳のページがプリンタに出る()
        {
            Assert.True(_db.Connected);
            // Slip debits E1020 and credits A1010 and returns the slip id that the finally uses to
            // delete its body and head rows. In the printout these accounts appear as 702 消耗品費 and
            // 101 現金.
            var id = Slip("2025-08-05", "E1020", "A1010", 1200m, "印刷テスト");
            try
            {
                using (var form = Open(ConstSystem.c_MOTOCHO_RPT))
                {
                    // Restricts the ledger to segment 1.
                    Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                    // The lowest and highest period IDs of TermType 0 in 2025 bound the range. The
                    // period line this test expects, 令和7年4月1日 to 令和8年3月31日, is the whole year.
                    Field<ComboBox>(form, "ucComboMonth1").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MIN(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                    Field<ComboBox>(form, "ucComboMonth2").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MAX(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                    // Setting both From and To to 702 limits the ledger to the one account.
                    Field<Ctl.UcKamokuInput2>(form, "ucKamokuFrom").InputID = 702;
                    Field<Ctl.UcKamokuInput2>(form, "ucKamokuTo").InputID = 702;
                    // Lets the controls' change handlers run before the print key is pressed.
                    Application.DoEvents();
                    // 消耗品費の元帳：8月5日の現金払い 1,200 が 相手科目・借方の欄に並ぶ
                    Reads(Printed(form), "702：消耗品費", "自令和7年4月1日至令和8年3月31日", @"^\s*8\.5\s.*101\s+現金\s+1,200\s");
                }
            }
            finally { ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id = " + id + "; DELETE FROM J仕訳Head WHERE id = " + id); }
        }

        [Fact]
        public void 元帳印刷_消費税元帳の印刷に課税仕入の取引金額と消費税が並ぶ()
        {
            Assert.True(_db.Connected);
            // Slip is written without a tax ID; the next statement sets the debit side to tax ID
            // 290 before the screen reads it.
            var id = Slip("2025-04-21", "E1020", "A1010", 3300m, "消費税元帳印刷");
            // 課税仕入 10%
            ProgramDatabase.Scalar("UPDATE J仕訳BodyK SET 借消費税ID = 290 WHERE id = " + id);
            try
            {
                using (var form = Open(ConstSystem.c_MOTOCHO_RPT))
                {
                    // No month is chosen here, yet the expected period line is April alone, so the
                    // screen's default range has to cover this slip dated April 21.
                    Field<ComboBox>(form, "comboBoxReportType").SelectedValue = (int)PrintMotoChoReport.Tax;
                    // 997 is both ends of the account range, so the printout shows the one tax
                    // account.
                    Field<Ctl.UcKamokuInput2>(form, "ucKamokuFrom").InputID = 997;
                    Field<Ctl.UcKamokuInput2>(form, "ucKamokuTo").InputID = 997;
                    // Worked number: 3,300 ÷ 1.1 = 3,000 is the amount before tax, and 3,300 −
                    // 3,000 = 300 is the tax. The pattern expects the three figures in the order
                    // 3,000, 300, 3,300.
                    Application.DoEvents();
                    // 仮払消費税の元帳 (4月)：税込 3,300 が取引金額 3,000・消費税 300 に分かれて並ぶ
                    Reads(Printed(form), "997：仮払消費税", "自令和7年4月1日至令和7年4月30日", @"課仕10\s+3,000\s+300\s+3,300\s");
                }
            }
            finally { ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id = " + id + "; DELETE FROM J仕訳Head WHERE id = " + id); }
        }

        [Fact]
        public void 日計表印刷_印刷に期間と科目ごとの当日の借方貸方が並ぶ()
        {
            Assert.True(_db.Connected);
            // A single slip of 4,321 on 11 November 2025, deleted again in the finally.
            var id = Slip("2025-11-11", "E1020", "A1010", 4321m, "日計表印刷");
            try
            {
                using (var form = Open(ConstSystem.c_DAYLY_REPORT))
                {
                    Field<CheckBox>(form, "checkBoxKessan1S").Checked = false;
                    Field<CheckBox>(form, "checkBoxKessan1E").Checked = false;
                    // Both dates are the slip's day, so the report covers that one day, matching
                    // the period line 令和7年11月11日～令和7年11月11日.
                    Field<Ctl.UcDate_MD>(form, "ucDate_MD1").YMD = new DateTime(2025, 11, 11);
                    Field<Ctl.UcDate_MD>(form, "ucDate_MD2").YMD = new DateTime(2025, 11, 11);
                    Application.DoEvents();
                    // 前日残高・借方・貸方・残高：消耗品費は借方に、現金は貸方に 4,321
                    var text = Printed(form);
                    // The four columns are previous-day balance, debit, credit and balance. For
                    // 消耗品費 the pattern requires the debit to be exactly 4,321 and the credit 0.
                    Reads(text, "日計表", "令和7年11月11日～令和7年11月11日", @"^\s*消耗品費\s+[\d,]+\s+4,321\s+0\s+[\d,]+\s*$");
                    // The 現金 pattern allows a minus sign in the balances, because the cash balance
                    // in the shared database may be negative. Only the credit has to be 4,321.
                    Assert.Matches(new Regex(@"^\s*現金\s+[\d,\-]+\s+0\s+4,321\s+[\d,\-]+\s*$", RegexOptions.Multiline), text);
                }
            }
            finally { ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id = " + id + "; DELETE FROM J仕訳Head WHERE id = " + id); }
        }

        [Fact]
        public void 予算書印刷_印刷に期間と科目ごとの予算額が並ぶ()
        {
            Assert.True(_db.Connected);
            // This test inserts nothing; the 600,000 budget comes from the data already loaded in
            // the test database.
            using (var form = Open(ConstSystem.c_BUDGET_PRINT))
            {
                // 損益予算書、公1 の当初予算 会費収益 600,000 円 = 600 千円
                Field<ComboBox>(form, "ucComboBudgetReport").SelectedIndex = 1;
                // Restricts the budget to segment 1.
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Application.DoEvents();
                Reads(Printed(form), "損益予算書", "令和7年4月1日から令和8年3月31日まで", @"^\s*会費収益\s+600\s");
            }
        }

        [Fact]
        public void 決算書印刷_貸借対照表の印刷に日付と科目ごとの当年度前年度の額が並ぶ()
        {
            Assert.True(_db.Connected);
            // Puts 500,000 into the opening balance; the finally sets it back to 0.
            期首残高(500000m);
            try
            {
                using (var form = Open(ConstSystem.c_SETTLEMENT_REPORT))
                {
                    // Chooses the balance sheet and level 3 on its options control.
                    Field<ComboBox>(form, "ucComboSettlementReport1").SelectedValue = (int)PrintSettlementReport.BS;
                    Field<Ctl.UcSettlementBS>(form, "ucSettlementBS1").ucComboKamokuLebel.SelectedValue = 3;
                    Application.DoEvents();
                    // 入れた期首の一般正味財産 500,000 は当年度・前年度とも同じ（増減 0）
                    var text = Printed(form);
                    // The row must end right after the third figure, so no further column can
                    // follow the 0 difference.
                    Reads(text, "貸借対照表", "令和8年3月31日現在", @"^\s*一般正味財産期首残高\s+500,000\s+500,000\s+0\s*$");
                    // 一般正味財産期首残高は一般正味財産の見出しの次の行、一般正味財産期末残高 (表示用集計) の行はない
                    Assert.Matches(new Regex(@"^\s*一般正味財産\s*\n\s*一般正味財産期首残高\s", RegexOptions.Multiline), text);
                    // The two totals below are compared as whole amount strings, such as "1,234
                    // 1,234 0", so every column of the two lines has to agree.
                    Assert.DoesNotContain("一般正味財産期末残高", text);
                    // 負債及び正味財産合計は期首の正味財産を含めて資産合計と同じ
                    Assert.Equal(Amounts(text, "資産合計"), Amounts(text, "負債及び正味財産合計"));
                }
            }
            finally { 期首残高(0m); }
        }

        [Fact]
        public void 決算内訳表印刷_貸借対照表内訳表の印刷に会計区分ごとの額が並ぶ()
        {
            Assert.True(_db.Connected);
            // Same 500,000 opening balance as the statement test, again reset to 0 in the finally.
            期首残高(500000m);
            try
            {
                using (var form = Open(ConstSystem.c_SETTLEMENTBREAKDOWN_REPORT))
                {
                    Field<ComboBox>(form, "ucComboSettlementBreakdownReport").SelectedValue = (int)PrintSettlementBreakdownReport.BS;
                    Application.DoEvents();
                    // 公益目的事業会計・内部取引等消去・合計の列
                    var text = Printed(form);
                    // The check that follows this one uses (\S+)\s+\1(?!\S) to reject a line that
                    // starts with the same word twice. The lookahead keeps a prefix from counting,
                    // so "現金 現金預金" is not taken for a repeat.
                    Reads(text, "貸借対照表内訳表", "令和8年3月31日現在", @"一般正味財産期首残高\s+500,000\s+0\s+500,000\s*$");
                    // 科目名は一つの行に一度だけ（「現金　現金」としない）
                    Assert.DoesNotMatch(@"(?m)^\s*(\S+)\s+\1(?!\S)", text);
                    Assert.Equal(Amounts(text, "資産合計"), Amounts(text, "負債及び正味財産合計"));
                }
            }
            finally { 期首残高(0m); }
        }

        /// <summary>伝票 (<see cref="MonthlyTests.Slip"/>) を入れ、その期間に集計し直す印を付ける (仕訳入力の登録と同じ)</summary>
        private static long 集計伝票(string date, string dr, string cr, decimal amount)
        {
            // Marks the slip's period for totalling right after inserting it, as the entry screen
            // does when a slip is saved.
            return 集計の印(Slip(date, dr, cr, amount, "月次印刷テスト"));
        }

        /// <summary>伝票の期間に集計し直す印を付け、delete なら伝票を消す</summary>
        private static long 集計の印(long id, bool delete = false)
        {
            // Marks the slip's segment and period pair in J仕訳変更 only if that pair is not marked
            // yet, so calling this twice for the same period adds no duplicate row.
            ProgramDatabase.Scalar("INSERT INTO J仕訳変更 (事業区分ID, 集計ID) SELECT 事業区分ID, 集計ID FROM J仕訳Head h WHERE id = " + id +
                " AND NOT EXISTS (SELECT * FROM J仕訳変更 j WHERE j.事業区分ID = h.事業区分ID AND j.集計ID = h.集計ID)");
            // The mark is written before the delete because it reads the segment and period from
            // the head row, which is gone afterwards.
            if (delete) ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id = " + id + "; DELETE FROM J仕訳Head WHERE id = " + id);
            return id;
        }

        [Fact]
        public void 月次帳票印刷_貸借対照表と損益計算書の印刷に見出しと科目の額が同じ列で並ぶ()
        {
            Assert.True(_db.Connected);
            // One April slip of 4,567, marked for totalling; the finally deletes it and marks the
            // period again.
            var id = 集計伝票("2025-04-14", "E1020", "A1010", 4567m);
            // 帳票タイトルは設定の既定 (プログラムの app.config) のもの
            Properties.Settings.Default.MonthlyBS_PrintTitle = "貸借対照表";
            // The title checks below depend on these two settings values.
            Properties.Settings.Default.MonthlyPLComp_PrintTitle = "損益計算書";
            try
            {
                using (var form = Open(ConstSystem.c_MONTHLY_RPT))
                {
                    // The lowest period ID of 2025 is used as April, which matches the expected
                    // period line of April alone.
                    int april = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MIN(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                    Field<ComboBox>(form, "ucComboMonth1").SelectedValue = april;
                    Field<ComboBox>(form, "ucComboMonth2").SelectedValue = april;
                    // 貸借対照表 (4月から): 1 列目の見出しは期首残高、現金の行は 4 列の額
                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.BS;
                    Application.DoEvents();
                    var text = Printed(form);
                    // The 現金 row has four columns: opening balance, debit, credit and month-end
                    // balance. The credit must be 4,567.
                    Reads(text, "貸借対照表", "令和7年4月1日～令和7年4月30日", @"^\s*現金\s+[\d,\-]+\s+[\d,]+\s+4,567\s+[\d,\-]+\s*$");
                    // The heading pattern allows spaces between the characters of a heading,
                    // because the printed heading is spaced out, for example "科 目".
                    Assert.Matches(new Regex(@"^\s*科\s+目\s+期首残高\s+当月借方\s+当月貸方\s+当月末残高\s*$", RegexOptions.Multiline), text);
                    // 損益計算書: 予算額・当月・累計・差異・率
                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.PLComp;
                    // Same form, second report. Printed takes a fresh snapshot of the folder, so
                    // it picks up this second PDF and not the first.
                    Application.DoEvents();
                    text = Printed(form);
                    // The month and the cumulative figure are both 4,567, because April is the
                    // first month and the cumulative total holds only this slip.
                    Reads(text, "損益計算書", "令和7年4月1日～令和7年4月30日", @"^\s*消耗品費\s+[\d,]+\s+4,567\s+4,567\s");
                    Assert.Matches(new Regex(@"^\s*科\s+目\s+予算額\s+当\s+月\s+累\s+計\s+差\s+異\s+率\(%\)\s*$", RegexOptions.Multiline), text);
                }
            }
            finally { 集計の印(id, true); }
        }

        [Fact]
        public void 月次帳票印刷_損益推移表の印刷に月の見出しが月の順で額の上に並ぶ()
        {
            Assert.True(_db.Connected);
            // Two slips in two months, so each month's column can be checked on its own: April
            // 4,567 and May 12,345.
            var april = 集計伝票("2025-04-15", "E1020", "A1010", 4567m);
            var may = 集計伝票("2025-05-15", "E1020", "A1010", 12345m);
            var settings = Properties.Settings.Default;
            settings.TransitionReportPL_DiffShowType = false;
            settings.TransitionReportPL_PaperType = 1;
            settings.TransitionReportPL_Unit = 2;
            settings.TransitionReportPL_PrintTitle = "損益推移表";
            try
            {
                using (var form = Open(ConstSystem.c_MONTHLY_RPT))
                {
                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.TransitionReportPL;
                    // Choosing the first and last entries spans the whole list of months.
                    Field<ComboBox>(form, "ucComboMonth1").SelectedIndex = 0;
                    var end = Field<ComboBox>(form, "ucComboMonth2");
                    end.SelectedIndex = end.Items.Count - 1;
                    Application.DoEvents();
                    // 4月～3月・決算の見出しの下に月ごとの額 (桁区切り)
                    var text = Printed(form);
                    Assert.Contains("損益推移表", text);
                    // The pattern requires the month headings in fiscal order, April to March,
                    // followed by 決算, 合計 and 差異.
                    Assert.Matches(new Regex(@"^\s*科\s+目\s+予算額\s+4\s*月\s+5\s*月\s+6\s*月\s+7\s*月\s+8\s*月\s+9\s*月\s+10\s*月\s+11\s*月\s+12\s*月\s+1\s*月\s+2\s*月\s+3\s*月\s+決\s+算\s+合\s+計\s+差\s+異\s*$", RegexOptions.Multiline), text);
                    // The budget figure comes first, then April 4,567 and May 12,345 side by side.
                    // The May column shows that month alone, not a running total.
                    Assert.Matches(new Regex(@"^\s*消耗品費\s+[\d,]+\s+4,567\s+12,345\s", RegexOptions.Multiline), text);
                }
            }
            finally
            {
                // Both slips are marked and deleted, so both periods get totalled again without
                // them.
                集計の印(april, true);
                集計の印(may, true);
            }
        }

        [Fact]
        public void 月次帳票印刷佐藤_合計残高試算表のA4横の印刷に見出しと科目ごとの借方貸方の額が並ぶ()
        {
            Assert.True(_db.Connected);
            // The title and paper settings are saved here and written back in the finally.
            int paper = Properties.Settings.Default.MonthlyTotalSheetK_PaperType;
            string title = Properties.Settings.Default.MonthlyTotalSheetK_PrintTitle;
            // Opening balance of 500,000, reset to 0 in the finally after the settings are
            // restored.
            期首残高(500000m);
            try
            {
                // 設定で選んだ帳票タイトルと用紙 A4横 (Excel 書式)
                Properties.Settings.Default.MonthlyTotalSheetK_PrintTitle = "合計残高試算表";
                Properties.Settings.Default.MonthlyTotalSheetK_PaperType = 2;
                using (var form = Open(ConstSystem.c_MONTHLY_HAYASHI_RPT))
                {
                    Field<ComboBox>(form, "ucComboMonthlyReport").SelectedValue = (int)PrintMonthlyReport.TotalBalanceSheetA;
                    Field<ComboBox>(form, "ucComboMonth1").SelectedIndex = 0;
                    // Indexes 0 to 11 cover twelve months, which matches the full-year period
                    // line.
                    Field<ComboBox>(form, "ucComboMonth2").SelectedIndex = 11;
                    // The display key is pressed before printing, unlike the other print tests,
                    // which rely on DoEvents alone.
                    Key(form, "表 示");
                    // 借方 残高・月計・前残、科目、貸方 前残・月計・残高 の見出し
                    var text = Printed(form);
                    // The heading mirrors itself: the debit side reads 残高 月計 前残, then after the
                    // account name the credit side reads 前残 月計 残高.
                    Reads(text, "合計残高試算表", "令和7年4月1日～令和8年3月31日", @"^\s*残\s*高\s+月\s*計\s+前\s*残\s+前\s*残\s+月\s*計\s+残\s*高\s*$");
                    // 入れた期首の普通預金 500,000 は借方の前残の見出しの下、科目名の前
                    var head = text.Split('\n').First(l => Regex.IsMatch(l, @"^\s*残\s*高\s+月\s*計\s+前\s*残"));
                    // Group 2 captures the 500,000 that sits just before the account name. The
                    // columns after the name are credit 前残 0, a 月計, and 残高 0.
                    var m = Regex.Match(text, @"^(\s*[\d,\-]+\s+[\d,\-]+\s+)(500,000)\s+普通預金\s+0\s+[\d,\-]+\s+0\s*$", RegexOptions.Multiline);
                    Assert.True(m.Success, text);
                    // End column of 500,000 within its line. Because the match starts at the
                    // beginning of the line, m.Index is the line start. Example: if the line
                    // starts with 12 characters before "500,000", end is 12 + 7 = 19.
                    int end = m.Groups[2].Index + m.Groups[2].Length - m.Index;
                    var zen = Regex.Matches(head, @"前\s*残");
                    // The amount's right edge must fall between the start of the first 前残 and the
                    // start of the second in the heading line. The header line and the data line
                    // are measured from their own starts, so this compares columns.
                    Assert.InRange(end, zen[0].Index, zen[1].Index);
                }
            }
            finally
            {
                Properties.Settings.Default.MonthlyTotalSheetK_PaperType = paper;
                Properties.Settings.Default.MonthlyTotalSheetK_PrintTitle = title;
                期首残高(0m);
            }
        }

        [Fact]
        public void 元帳印刷_損益予算差引簿の印刷に予算_実績_予算残高の見出しが金額の上に並ぶ()
        {
            Assert.True(_db.Connected);
            // July slip of 2,345 for 消耗品費, deleted again in the finally.
            var id = Slip("2025-07-07", "E1020", "A1010", 2345m, "予算差引簿印刷");
            try
            {
                using (var form = Open(ConstSystem.c_MOTOCHO_RPT))
                {
                    Field<ComboBox>(form, "comboBoxReportType").SelectedValue = (int)PrintMotoChoReport.BudgetPL;
                    Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                    // The July period is found by its start date rather than by position in the
                    // list.
                    var july = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0 AND StartDate = '2025-07-01'"));
                    Field<ComboBox>(form, "ucComboMonth1").SelectedValue = july;
                    Field<ComboBox>(form, "ucComboMonth2").SelectedValue = july;
                    Field<Ctl.UcKamokuInput2>(form, "ucKamokuFrom").InputID = 702;
                    Field<Ctl.UcKamokuInput2>(form, "ucKamokuTo").InputID = 702;
                    Application.DoEvents();
                    // 消耗品費の予算差引簿：7月7日の現金払い 2,345 は実績の見出しの下、予算残高の前
                    var text = Printed(form);
                    // The heading pattern allows spaced characters inside 摘要, 予算 and 実績.
                    Reads(text, "702：消耗品費", "自令和7年7月1日至令和7年7月31日", @"^\s*日付\s+部門\s+No\s+相手科目\s+摘\s*要\s+税\s+予\s*算\s+税\s+実\s*績\s+予算残高\s*$");
                    // The header line is the first line that ends with 予算残高.
                    var head = text.Split('\n').First(l => Regex.IsMatch(l, @"予算残高\s*$"));
                    // Group 1 is the 2,345 on the slip's line. The figure after it, the budget
                    // remaining, may be negative.
                    var m = Regex.Match(text, @"^.*\s101\s+現金\s+(2,345)\s+[\d,\-]+\s*$", RegexOptions.Multiline);
                    Assert.True(m.Success, text);
                    // Same measurement as in the trial-balance test: the offset of the amount's
                    // right edge from the start of its line.
                    int end = m.Groups[1].Index + m.Groups[1].Length - m.Index;
                    // The amount must end at or after the start of the 実績 heading and no later
                    // than where 予算残高 begins, so it prints in the 実績 column.
                    Assert.InRange(end, Regex.Match(head, @"実\s*績").Index, head.IndexOf("予算残高"));
                }
            }
            finally { ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id = " + id + "; DELETE FROM J仕訳Head WHERE id = " + id); }
        }

        [Fact]
        public void 振替伝票印刷_2型の印刷で伝票の借方と貸方の金額が並ぶ()
        {
            Assert.True(_db.Connected);
            // A September slip of 6,789; the next statement copies its id into SearchNo before the
            // slip print screen reads it.
            var id = Slip("2025-09-09", "E1020", "A1010", 6789m, "振替伝票印刷");
            ProgramDatabase.Scalar("UPDATE J仕訳Head SET SearchNo = id WHERE id = " + id);
            try
            {
                using (var form = Open(ConstSystem.c_SLIP_PRINT))
                {
                    // Both dates are the slip's day, so only that day's slips are printed.
                    Field<Ctl.UcDate_MD>(form, "ucDate_MD1").YMD = new DateTime(2025, 9, 9);
                    Field<Ctl.UcDate_MD>(form, "ucDate_MD2").YMD = new DateTime(2025, 9, 9);
                    // ②型は 1 頁に 2 枚：1 枚だけの頁の残りの枠は消す
                    Field<ComboBox>(form, "ucComboSlipRptTypeSetting").SelectedValue = 2;
                    Application.DoEvents();
                    // The debit and credit sides of the slip share one printed line: 702 消耗品費
                    // 6,789, then 101 現金 6,789.
                    Assert.Matches(new Regex(@"^\s*702\s+消耗品費\s+6,789\s+101\s+現金\s+6,789\s*$", RegexOptions.Multiline), Printed(form));
                }
            }
            finally { ProgramDatabase.Scalar("DELETE FROM J仕訳BodyK WHERE id = " + id + "; DELETE FROM J仕訳Head WHERE id = " + id); }
        }

        [Fact]
        public void 決算内訳表印刷_事業グループ別の印刷で最後の会計区分にも小計の列が並ぶ()
        {
            Assert.True(_db.Connected);
            // 公2 を 2 つめの事業グループ「研究」にし、公2 で消耗品費 2,000
            ProgramDatabase.Scalar("INSERT INTO M事業グループ (ID, DspID, 名称, 略称, Sort, Del, 修正中) VALUES (9, 9, N'研究グループ', N'研究', 2, 1, 0); UPDATE M事業区分 SET GroupID = 9 WHERE ID = 2");
            // 2,000 that moves to segment 2 in the next statement.
            var id = Slip("2025-06-11", "E1020", "A1010", 2000m, "グループ小計");
            // Moves both the head and both body sides to segment 2, so the totals fall under
            // segment 2.
            ProgramDatabase.Scalar("UPDATE J仕訳Head SET 事業区分ID = 2 WHERE id = " + id + "; UPDATE J仕訳BodyK SET 借事業区分ID = 2, 貸事業区分ID = 2 WHERE id = " + id);
            // Marked after the move, because the mark takes its segment from the head row, which
            // now says 2.
            集計の印(id);
            try
            {
                using (var form = Open(ConstSystem.c_SETTLEMENTBREAKDOWN_REPORT))
                {
                    Field<ComboBox>(form, "ucComboSettlementBreakdownReport").SelectedValue = (int)PrintSettlementBreakdownReport.PL;
                    // 区分は 事業区分・事業グループ の順
                    Field<ComboBox>(form, "ucComboSeg1").SelectedIndex = 1;
                    Application.DoEvents();
                    // 公益目的事業会計の 公益・研究 の後に小計 (会計区分は一つなので合計と同じ)
                    var text = Printed(form);
                    // The header line shows the two group columns followed by their subtotal.
                    Assert.Matches(new Regex(@"^\s*公益\s+研究\s+小計\s*$", RegexOptions.Multiline), text);
                    // \3 makes the last column equal the third. Together with the 0 before it,
                    // this means subtotal, elimination 0, and a total equal to the subtotal.
                    var m = Regex.Match(text, @"^\s*消耗品費\s+([\d,]+)\s+([\d,]+)\s+([\d,]+)\s+0\s+\3\s*$", RegexOptions.Multiline);
                    Assert.True(m.Success, text);
                    // Example: with 公益 at 10,000 and 研究 at 2,000, the subtotal must be 12,000.
                    Assert.Equal(decimal.Parse(m.Groups[1].Value) + decimal.Parse(m.Groups[2].Value), decimal.Parse(m.Groups[3].Value));
                }
            }
            finally
            {
                // Segment 2 goes back to group 1 before group 9 is deleted. The slip is then
                // marked and deleted so its period is totalled again.
                ProgramDatabase.Scalar("UPDATE M事業区分 SET GroupID = 1 WHERE ID = 2; DELETE FROM M事業グループ WHERE ID = 9");
                集計の印(id, true);
            }
        }

        [Fact]
        public void 帳票印刷画面の機能キー_初期モードで印刷_プレビュー_終了が付く()
        {
            // Runs without the database. The function-key bar gets eight empty buttons because
            // SetFkeyCollection addresses them by index.
            var fk = new GrapeCity.Win.Bars.GcFunctionKey();
            fk.FunctionKeyButtons.AddRange(Enumerable.Range(0, 8).Select(i => new GrapeCity.Win.Bars.FunctionKeyButton()).ToArray());
            var keys = new Fkey.FkeyReportPrint().SetFkeyCollection(fk, MoveModeType.Init).FunctionKeyButtons;
            // The expected captions contain U+3000, the ideographic space, between their two
            // characters.
            Assert.Equal(new[] { "印\u3000刷", "プレビュー", "終\u3000了" }, new[] { keys[4].Text, keys[5].Text, keys[7].Text });
        }
    }
}
