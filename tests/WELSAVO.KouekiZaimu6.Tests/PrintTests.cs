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
        private static readonly string Out = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.work/pdf"));
        private readonly ProgramDatabase _db;

        public PrintTests(ProgramDatabase db)
        {
            _db = db;
            // 年度・ログイン・法人設定は月次の画面と同じ
            new MonthlyTests(db);
        }

        [Fact]
        public void 元帳印刷_印刷で元帳のページがプリンタに出る()
        {
            Assert.True(_db.Connected);
            Slip("2025-08-05", "F1020", "A1010", 1200m, "印刷テスト");
            var before = Directory.GetFiles(Out, "*.pdf");
            using (var dialogs = new DialogWatcher())
            using (var form = Open(ConstSystem.c_MOTOCHO_RPT))
            {
                Field<Ctl.UcSelectKbn2>(form, "ucSelectKbn").SelectedSegID = 1;
                Field<ComboBox>(form, "ucComboMonth1").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MIN(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                Field<ComboBox>(form, "ucComboMonth2").SelectedValue = Convert.ToInt32(ProgramDatabase.Scalar("SELECT MAX(ID) FROM M集計期間 WHERE [Year] = 2025 AND TermType = 0"));
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuFrom").InputID = 702;
                Field<Ctl.UcKamokuInput2>(form, "ucKamokuTo").InputID = 702;
                Application.DoEvents();
                // 印刷ダイアログは既定のプリンタのまま OK
                var done = new ManualResetEventSlim();
                var answer = new Thread(() =>
                {
                    while (!done.IsSet)
                    {
                        Thread.Sleep(100);
                        var dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Print" && f.AcceptButton != null && f.IsHandleCreated);
                        if (dlg != null) { dlg.BeginInvoke((Action)(() => dlg.AcceptButton.PerformClick())); Thread.Sleep(500); }
                    }
                }) { IsBackground = true };
                answer.Start();
                Key(form, "印 刷");
                done.Set();
                Assert.Empty(dialogs.Messages);
            }
            // cups-pdf が PDF を書き終えるまで待つ
            string pdf = null;
            for (int i = 0; i < 100 && pdf == null; i++)
            {
                Thread.Sleep(300);
                pdf = Directory.GetFiles(Out, "*.pdf").Except(before).FirstOrDefault(f => File.ReadAllText(f).TrimEnd().EndsWith("%%EOF"));
            }
            Assert.NotNull(pdf);
            var text = File.ReadAllText(pdf);
            Assert.True(Regex.Matches(text, @"/Type\s*/Page[^s]").Count >= 1);
            // 白紙でなく、ページに文字が描かれている
            Assert.Contains("/Font", text);
        }
    }
}
