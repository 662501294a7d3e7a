/*
 * Drives the system-maintenance screens through their own private handlers against the shared
 * database. It covers the roll-over to 2026 (and 2027 built from it), its re-run and cancellation,
 * year selection, the previous-ID setting, backups, flag clearing, forced recalculation, notices
 * and template files. The constructor sets the static program state as start-up does, and Exec and
 * Money run positional @p0…@pn SQL on fresh connections. Press shows a form and invokes its
 * function-key handler by reflection, and CreateNextYear also presses the modal backup window from
 * a timer. Test order is not fixed, so tests first create or discard 2026 to reach the state they
 * need.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.DBMent;
using WELSAVO.KouekiZaimu6.DBOperation;
using WELSAVO.KouekiZaimu6.NextYear;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Year roll-over, backups, template files, flags (the system jobs), run as the menu opens them.</summary>
    [Collection("program")]
    public class SystemTests
    {
        /// <summary>
        /// Goes four folders up from the test binaries; the SqlPackage stub paths are built from
        /// it.
        /// </summary>
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        /// <summary>
        /// xUnit builds a new instance for each test, so this resets the year to 2025 even after a
        /// test that switched to 2026 or 2027.
        /// </summary>
        public SystemTests(ProgramDatabase db)
        {
            Assert.True(db.Connected);
            Configuration.Year = 2025;
            Configuration.LoginUserID = 1;
            // As Program.Main and FormMain set up the operation log
            OperationLog.Initialize();
            OperationLog._clientName = Environment.MachineName;
            OperationLog._appName = "WELSAVO.KouekiZaimu6.exe";
            OperationLog._loginUserId = 1;
            using (var adp = new Data.DsCorpTableAdapters.M法人設定TableAdapter())
            {
                var dt = new Data.DsCorp.M法人設定DataTable();
                adp.Fill(dt);
                // The row stays null when M法人設定 is empty.
                Configuration.RowMHoujin = dt.Count > 0 ? dt[0] : null;
            }
        }

        private static int Exec(string sql, params object[] values)
        {
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        private static decimal Money(string sql, params object[] values)
        {
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cn.Open();
                var v = cmd.ExecuteScalar();
                // No row and a NULL result (SUM over nothing) both give 0m, so counts and sums
                // compare as decimals; a SUM over no rows reads 0m.
                return v == null || v is DBNull ? 0m : Convert.ToDecimal(v);
            }
        }

        /// <summary>A slip of 2025 (Dr 現金 / Cr 会費収益 in segment 1) entered as the slip screen leaves it.</summary>
        private static void EnterSlip(decimal amount, string month)
        {
            // The head is dated on the period's start date, with slip number 900, segment 1, one K
            // line and no S line; @p0 is the TermName, such as "5月".
            Exec("INSERT INTO J仕訳Head (伝票日付, 伝票番号, 事業区分ID, 集計ID, 明細行数K, 明細行数S) " +
                 "SELECT StartDate, 900, 1, ID, 1, 0 FROM M集計期間 WHERE [Year] = 2025 AND TermName = @p0", month);
            // The line attaches to MAX(id) of J仕訳Head, so it must follow the head insert directly;
            // the same amount is booked on both sides, with tax IDs 0 and 21.
            Exec("INSERT INTO J仕訳BodyK (id, Seq, DrItemID, CrItemID, 借事業区分ID, 貸事業区分ID, 借金額, 貸金額, 借消費税ID, 貸消費税ID) " +
                 "SELECT (SELECT MAX(id) FROM J仕訳Head), 1, " +
                 "(SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A1010'), (SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'D1010'), 1, 1, @p0, @p0, 0, 21", amount);
            // Marks the period and segment as changed, the same kind of J仕訳変更 row the
            // forced-recalculation test counts per period and segment.
            Exec("INSERT INTO J仕訳変更 (集計ID, 事業区分ID) SELECT ID, 1 FROM M集計期間 WHERE [Year] = 2025 AND TermName = @p0", month);
        }

        /// <summary>2026's opening balance of 現金 (segment 1).</summary>
        private static decimal NextYearCash()
        {
            return Money("SELECT SUM(DrAmount - CrAmount) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2026 AND m.科目ID = N'A1010' AND k.事業区分ID = 1");
        }

        /// <summary>2025's closing balance of 現金 (segment 1) from the totals the program keeps.</summary>
        private static decimal CashTotal2025()
        {
            // Sums only rows with Insider 0 and term types 0, 2 and 5, and only segment 1; the
            // first roll-over test uses the same sum without the segment filter.
            return Money("SELECT SUM(s.借方計 - s.貸方計) FROM S科目集計K s INNER JOIN M科目 m ON m.ItemID = s.ItemID INNER JOIN M集計期間 c ON c.ID = s.集計ID " +
                "WHERE m.[Year] = 2025 AND m.科目ID = N'A1010' AND s.事業区分ID = 1 AND s.Insider = 0 AND c.TermType IN (0, 2, 5)");
        }

        private static bool NextYearExists()
        {
            return Money("SELECT COUNT(*) FROM DBInfo WHERE [Year] = 2026") > 0;
        }

        /// <summary>Opens the screen as the menu does, lets it load, and presses its function key.</summary>
        private static void Press(Form form, string key)
        {
            // Show plus DoEvents lets Load and pending messages run before the key is pressed.
            form.Show();
            Application.DoEvents();
            // Screens use one of two private handler names; with neither, m is null and Invoke
            // throws NullReferenceException.
            var m = form.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                ?? form.GetType().GetMethod("FKeyClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(form, new object[] { key });
            Application.DoEvents();
        }

        /// <summary>Creates 2026 through 次年度データ作成処理; the backup asked first goes to the given folder.</summary>
        private static DialogWatcher CreateNextYear(string backupDir, int startBalanceSegId = -1)
        {
            var s = Properties.Settings.Default;
            // The export runs the SqlPackage stub under Root, and the .bacpac is written into
            // backupDir.
            s.SqlPackageInstallPath = Path.Combine(Root, "stubs/SqlPackage/bin/Debug/SqlPackage.exe");
            s.BackUpAzureDataBasePath = Path.Combine(backupDir, "x.bacpac");
            // The work folder as shipped
            s.BackUpAzureDataBaseWorkPath = (string)s.Properties["BackUpAzureDataBaseWorkPath"].DefaultValue;
            var dialogs = new DialogWatcher();
            // The backup window opens modally: its 実行 is pressed once it is shown
            var timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                var backup = Application.OpenForms.OfType<FormBackUpAzureDataBase>().FirstOrDefault(f => f.Visible);
                if (backup == null) return;
                timer.Stop();
                backup.GetType().GetMethod("ActionFnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(backup, new object[] { "実 行" });
            };
            timer.Start();
            using (var form = new FormCreateNextYear(CreateNextType.NextCreate))
            {
                // 開始残高設定先, chosen once the screen has filled its list
                if (startBalanceSegId > 0) form.Load += (o, e) => ((ComboBox)form.GetType().GetField("ucComboSegItem1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).SelectedValue = startBalanceSegId;
                Press(form, "実 行");
            }
            // If the backup window never appeared, the timer is still running here and Dispose
            // stops it.
            timer.Dispose();
            // The caller owns the watcher and must dispose it; callers either read its Messages in
            // a using block or dispose it at once.
            return dialogs;
        }

        private static void DiscardIfThere()
        {
            // The cancel is only run when 2026 exists. Afterwards the year must be back at 2025,
            // and the collected messages explain a failure.
            if (!NextYearExists()) return;
            // The roll-over is cancelled from the new year
            Configuration.Year = 2026;
            using (var dialogs = new DialogWatcher())
            using (var discard = new DiscardNextYear())
            {
                discard.Execute();
                Assert.True(Configuration.Year == 2025, string.Join("\n", dialogs.Messages));
            }
        }

        private static string TempDir()
        {
            // Each call makes a new folder named with a 32-hex-digit GUID ("N" format), so backups
            // from different tests never collide.
            var dir = Path.Combine(Path.GetTempPath(), "kz_a12_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void 次年度データ作成で期末残高が開始残高になり科目が複写される()
        {
            // Starts from a database without 2026, so the roll-over below is a first creation.
            DiscardIfThere();
            EnterSlip(10000, "5月");
            // 公2's opening balance (現金 3,000), which 開始残高設定先 公1 gathers under 公1 with the rest
            Exec("INSERT INTO KStartBalanceK (事業区分ID, ItemID, DrAmount, CrAmount) SELECT 2, ItemID, 3000 * (1 + 正残区分) / 2, 3000 * (1 - 正残区分) / 2 FROM M科目 WHERE [Year] = 2025 AND 科目ID IN (N'A1010', N'C6010')");
            // Marks segment 2's TermType 2 periods as changed so the new balance is taken into the
            // totals.
            Exec("INSERT INTO J仕訳変更 (集計ID, 事業区分ID) SELECT ID, 2 FROM M集計期間 WHERE [Year] = 2025 AND TermType = 2");
            var dir = TempDir();
            // Passes segment ID 1 as the 開始残高設定先.
            using (var dialogs = CreateNextYear(dir, 1))
            {
                Assert.Contains("処理が終了しました。", dialogs.Messages);
            }
            Assert.True(NextYearExists());
            Assert.Contains(Directory.GetFiles(dir, "*.bacpac"), f => new FileInfo(f).Length > 0);
            Assert.Equal(Money("SELECT COUNT(*) FROM M科目 WHERE [Year] = 2025"), Money("SELECT COUNT(*) FROM M科目 WHERE [Year] = 2026"));
            // The 2025 side has no segment filter, while the 2026 side reads segment 1 only. They
            // match only if every segment's closing cash was gathered into segment 1.
            Assert.Equal(Money("SELECT SUM(s.借方計 - s.貸方計) FROM S科目集計K s INNER JOIN M科目 m ON m.ItemID = s.ItemID INNER JOIN M集計期間 c ON c.ID = s.集計ID " +
                "WHERE m.[Year] = 2025 AND m.科目ID = N'A1010' AND s.Insider = 0 AND c.TermType IN (0, 2, 5)"), NextYearCash());
            // No segment other than 1 may hold 2026 opening rows.
            Assert.Equal(0m, Money("SELECT COUNT(*) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2026 AND k.事業区分ID <> 1"));
            // The opening balance sheet balances: 一般正味財産期首残高 takes the closing 一般正味財産
            Assert.Equal(Money("SELECT SUM(k.DrAmount) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2026 AND m.科目性質ID = 2"),
                Money("SELECT SUM(k.CrAmount) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2026 AND m.科目性質ID = 2"));
            // The chosen budget (当初予算) becomes the new year's 前年度予算
            Assert.Equal(Money("SELECT SUM(予算) FROM B事業区分予算明細 d INNER JOIN B予算 b ON b.BudGetID = d.BudGetID WHERE b.[Year] = 2025 AND b.BudGetType = 0"),
                Money("SELECT SUM(予算) FROM B事業区分予算明細 d INNER JOIN B予算 b ON b.BudGetID = d.BudGetID WHERE b.[Year] = 2026 AND b.BudGetType = -1"));
            // The new year's budget lists (予算区分) show its budgets
            var budgets = new Data.DsBudget.B予算DataTable();
            new Data.DsBudgetTableAdapters.B予算TableAdapter().FillByIncludeBefBudget(budgets, 2026);
            // Exactly two budgets, in the order −1 then 0.
            Assert.Equal(new[] { -1, 0 }, budgets.Select(b => b.BudGetType));

            // A second creation is refused while a later year exists
            using (var dialogs = new DialogWatcher())
            using (var form = new FormCreateNextYear(CreateNextType.NextCreate))
            {
                // ShowDialog returns only when the form closes, so the refusal must close the
                // screen without input for the test to go on.
                form.ShowDialog();
                Assert.Contains("未来の年度が既に作成されているため実行できません。", dialogs.Messages);
            }
        }

        [Fact]
        public void 次年度繰越再設定で旧年度の変更が開始残高に反映される()
        {
            // Creates 2026 if an earlier test left none; the watcher is not needed, so it is
            // disposed at once.
            if (!NextYearExists()) CreateNextYear(TempDir()).Dispose();
            // This slip goes into 2025 after 2026 exists, so only the ReCreate run can carry it
            // forward.
            EnterSlip(2500, "6月");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormCreateNextYear(CreateNextType.ReCreate))
            {
                Press(form, "実 行");
                Assert.Contains("処理が終了しました。", dialogs.Messages);
            }
            Assert.Equal(CashTotal2025(), NextYearCash());
            // The year made from 2026 opens at 2026's closing (no slips: its opening), without 強制再計算
            Configuration.Year = 2026;
            using (CreateNextYear(TempDir()))
            {
                // Reads 2027's opening cash before 2027 is discarded.
                var cash2027 = Money("SELECT SUM(DrAmount - CrAmount) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2027 AND m.科目ID = N'A1010' AND k.事業区分ID = 1");
                Configuration.Year = 2027;
                using (var discard = new DiscardNextYear()) discard.Execute();
                // 2026 has no slips, so its closing cash equals its opening, which 2027 must have
                // taken over.
                Assert.Equal(NextYearCash(), cash2027);
            }
        }

        [Fact]
        public void 次年度繰越再設定を繰り返しても前年度決算額の正味財産明細は一度だけ載る()
        {
            if (!NextYearExists()) CreateNextYear(TempDir()).Dispose();
            // 2025's 正味財産明細 (うち基本財産への充当額) 1,000 in 公1
            Exec("INSERT INTO S科目集計K (集計ID, 事業区分ID, ItemID, 借方計, 貸方計) SELECT c.ID, 1, m.ItemID, 0, 1000 FROM M集計期間 c, M科目 m " +
                 "WHERE c.[Year] = 2025 AND c.TermType = 5 AND m.[Year] = 2025 AND m.科目ID = N'C1030'");
            try
            {
                // Runs ReCreate twice, so the second run must replace the amount rather than add
                // to it.
                for (int i = 0; i < 2; i++)
                    using (var dialogs = new DialogWatcher())
                    using (var form = new FormCreateNextYear(CreateNextType.ReCreate))
                    {
                        Press(form, "実 行");
                        Assert.Contains("処理が終了しました。", dialogs.Messages);
                    }
                // 1,000 is expected; 2,000 would mean the second run added the amount again.
                Assert.Equal(1000m, Money("SELECT SUM(s.貸方計) FROM S科目集計K s INNER JOIN M科目 m ON m.ItemID = s.ItemID INNER JOIN M集計期間 c ON c.ID = s.集計ID " +
                    "WHERE m.[Year] = 2026 AND m.科目ID = N'C1030' AND c.[Year] = 2026 AND c.TermType = 1"));
            }
            finally { Exec("DELETE FROM S科目集計K WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE 科目ID = N'C1030')"); }
        }

        [Fact]
        public void 年次繰越の取消で次年度が削除される()
        {
            // 2026 made from 2025 as it stands now
            DiscardIfThere();
            CreateNextYear(TempDir()).Dispose();
            // 2026's opening balances and budgets (count and sums), to be made again after the cancel
            Func<decimal[]> made = () => new[] {
                Money("SELECT COUNT(*) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2026"),
                Money("SELECT SUM(k.DrAmount) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2026"),
                Money("SELECT SUM(k.CrAmount) FROM KStartBalanceK k INNER JOIN M科目 m ON m.ItemID = k.ItemID WHERE m.[Year] = 2026"),
                Money("SELECT COUNT(*) FROM B事業区分予算明細 d INNER JOIN B予算 b ON b.BudGetID = d.BudGetID WHERE b.[Year] = 2026"),
                Money("SELECT SUM(d.予算 * (2 + b.BudGetType)) FROM B事業区分予算明細 d INNER JOIN B予算 b ON b.BudGetID = d.BudGetID WHERE b.[Year] = 2026") };
            var before = made();
            // The roll-over is cancelled from the new year
            Configuration.Year = 2026;
            using (var dialogs = new DialogWatcher())
            using (var discard = new DiscardNextYear())
            {
                discard.Execute();
                // StartsWith is used because more text may follow the message.
                Assert.Contains(dialogs.Messages, m => m.StartsWith("年次繰越を取消しました。"));
            }
            Assert.False(NextYearExists());
            Assert.Equal(2025, Configuration.Year);
            Assert.Equal(0m, Money("SELECT COUNT(*) FROM M科目 WHERE [Year] = 2026"));
            // The removed parents' rows go with them (参照整合): no row points at a removed parent
            var orphans = new[] {
                "M定型BodyK c WHERE NOT EXISTS (SELECT * FROM M定型Head p WHERE p.ID = c.ID)",
                "B事業区分予算明細 c WHERE NOT EXISTS (SELECT * FROM B予算 p WHERE p.BudGetID = c.BudGetID)",
                "B事業区分予算管理 c WHERE NOT EXISTS (SELECT * FROM B予算 p WHERE p.BudGetID = c.BudGetID)",
                "B補助予算 c WHERE NOT EXISTS (SELECT * FROM B予算 p WHERE p.BudGetID = c.BudGetID)",
                "MAllocationBody c WHERE NOT EXISTS (SELECT * FROM MAllocationHead p WHERE p.SettingID = c.SettingID)",
                "M補助 c WHERE c.ItemID IS NOT NULL AND NOT EXISTS (SELECT * FROM M科目 p WHERE p.ItemID = c.ItemID)",
                "M計算 c WHERE NOT EXISTS (SELECT * FROM M科目 p WHERE p.ItemID = c.ItemID)",
                "M事業区分別科目 c WHERE NOT EXISTS (SELECT * FROM M科目 p WHERE p.ItemID = c.ItemID)" };
            // Each entry is a table with an orphan condition; the assertion keeps the entries
            // whose count is not zero and prints them on failure.
            Assert.Empty(orphans.Where(o => Money("SELECT COUNT(*) FROM " + o) != 0m));
            // Made again, 2026 opens with the same balances and budgets
            using (var dialogs = CreateNextYear(TempDir()))
            {
                Assert.Contains("処理が終了しました。", dialogs.Messages);
            }
            // The five figures are compared element by element.
            Assert.Equal(before, made());
            // Left cancelled, as the other tests expect
            DiscardIfThere();
        }

        [Fact]
        public void データ選択で選んだ年度がプログラムの年度になる()
        {
            if (!NextYearExists()) CreateNextYear(TempDir()).Dispose();
            using (var dialogs = new DialogWatcher())
            using (var form = new FormDBSelect())
            {
                form.Show();
                Application.DoEvents();
                var grid = (GrapeCity.Win.MultiRow.GcMultiRow)form.GetType().GetField("gcMultiRow1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // First throws if the grid lists no 2026 row.
                int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToInt32(grid.GetValue(i, "textBoxCellYear")) == 2026);
                grid.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row, "textBoxCellYear");
                Press(form, "選　択");
                Assert.Empty(dialogs.Messages);
            }
            Assert.Equal(2026, Configuration.Year);
            // The chosen year must also be saved to the settings.
            Assert.Equal(2026, Properties.Settings.Default.Year);
        }

        [Fact]
        public void 前年度ID設定で選んだIDが保存される()
        {
            // Takes the ID of the earliest year in DBInfo as the value to choose.
            int prev = (int)Money("SELECT ID FROM DBInfo WHERE [Year] = (SELECT MIN([Year]) FROM DBInfo)");
            try
            {
                using (var dialogs = new DialogWatcher())
                using (var form = new FormPrevIDSettei())
                {
                    form.Show();
                    Application.DoEvents();
                    var grid = (GrapeCity.Win.MultiRow.GcMultiRow)form.GetType().GetField("gcMultiRowFurikae", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToInt32(grid.GetValue(i, "gcNumCellYear")) == 2025);
                    grid.SetValue(row, "comboBoxCellPrevID", prev);
                    Press(form, "登 録");
                    // Only the confirmation "登録します" may appear; the message list is the failure
                    // text.
                    Assert.True(dialogs.Messages.SequenceEqual(new[] { "登録します" }), string.Join("\n", dialogs.Messages));
                }
                Assert.Equal(prev, Money("SELECT PrevID FROM DBInfo WHERE [Year] = 2025"));
            }
            finally
            {
                // Puts PrevID back to NULL whatever the outcome.
                Exec("UPDATE DBInfo SET PrevID = NULL WHERE [Year] = 2025");
            }
        }

        [Fact]
        public void 次年度前のバックアップの書き出しに失敗しても前回のバックアップが残る()
        {
            // A backup from before, whose content must still be there after the failed export.
            var backup = Path.Combine(TempDir(), "x.bacpac");
            File.WriteAllText(backup, "前回のバックアップ");
            using (var dialogs = new DialogWatcher())
            {
                // The server cannot be reached (nothing listens on port 1)
                Assert.False(DB.BackUpDataBaseAzureDataBase.Exec(backup, Path.Combine(Root, "stubs/SqlPackage/bin/Debug/SqlPackage.exe"),
                    "127.0.0.1,1", Configuration.DataBaseName, Configuration.UserID, Configuration.Password, TempDir()));
                Assert.Equal("前回のバックアップ", File.ReadAllText(backup));
                Assert.Contains("バックアップに失敗しました。", dialogs.Messages);
            }
        }

        [Fact]
        public void データバックアップでフォルダにファイルができる()
        {
            var dir = TempDir();
            Properties.Settings.Default.BackupPath = Path.Combine(dir, "kz.bak");
            // 一時フォルダの設定 (the server is not this machine's name)
            using (var dialogs = new DialogWatcher())
            using (var pub = new FormDlgMentPubFolder())
            {
                pub.Show();
                Application.DoEvents();
                ((Control)pub.GetType().GetField("gcTextBoxPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pub)).Text = TempDir();
                pub.GetType().GetMethod("buttonSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pub, new object[] { null, EventArgs.Empty });
                Assert.Empty(dialogs.Messages);
            }
            using (var dialogs = new DialogWatcher())
            using (var form = new FormDBBackUp())
            {
                Press(form, "実 行");
                Assert.Contains("バックアップが終了しました。", dialogs.Messages);
            }
            // The backup must be a file of non-zero length at BackupPath.
            Assert.True(new FileInfo(Path.Combine(dir, "kz.bak")).Length > 0);
        }

        [Fact]
        public void データバックアップでシステムDBを選ぶとそのファイルもできる()
        {
            var dir = TempDir();
            Properties.Settings.Default.BackupPath = Path.Combine(dir, "kz.bak");
            // The public folder is a fresh temporary folder, given with a trailing backslash.
            Properties.Settings.Default.PublicFolder = TempDir() + "\\";
            using (var dialogs = new DialogWatcher())
            using (var form = new FormDBBackUp())
            {
                ((CheckBox)form.GetType().GetField("checkBoxAddOprion", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Checked = true;
                Press(form, "実 行");
                Assert.Contains("バックアップが終了しました。", dialogs.Messages);
            }
            Assert.True(new FileInfo(Path.Combine(dir, "WELSAVO_KOUEKI_COMMON.bak")).Length > 0);
        }

        [Fact]
        public void 処理中FLG解除で残った修正中が外れる()
        {
            // The final check counts every row of M科目, so any other leftover 修正中 flag must be
            // cleared as well.
            Exec("UPDATE M科目 SET 修正中 = 1 WHERE [Year] = 2025 AND 科目ID = N'A1020'");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormUseFlgDelete(ConstSystem.c_USEFLG_DELETE, FormUseFlgDelete.FncType.UseFlgDelete))
            {
                Press(form, "実　行");
                Assert.Contains(dialogs.Messages, m => m.Contains("M科目 1件解除"));
            }
            Assert.Equal(0m, Money("SELECT COUNT(*) FROM M科目 WHERE 修正中 = 1"));
        }

        [Fact]
        public void 強制再計算処理で全期間に再計算FLGが立つ()
        {
            // Emptying J仕訳変更 first means the final count is only what the function writes.
            Exec("DELETE FROM J仕訳変更");
            using (new DialogWatcher())
            using (var form = new FormUseFlgDelete(ConstSystem.c_RECALC_FLG_ON, FormUseFlgDelete.FncType.RecalcFlgOn))
            {
                Press(form, "実　行");
            }
            // The cross join counts every 2025 period for every used segment: 3 periods and 2 used
            // segments would need 6 rows.
            Assert.Equal(Money("SELECT COUNT(*) FROM M集計期間 c, M事業区分Year s WHERE c.[Year] = 2025 AND s.[Year] = 2025 AND s.UsedSW = 1"),
                Money("SELECT COUNT(*) FROM J仕訳変更"));
        }

        [Fact]
        public void お知らせを全て既読にすると未読がなくなる()
        {
            // The shipped notice file is read first and written back in the finally block.
            var file = Path.Combine(Application.StartupPath, "KZInfomation.xml");
            var shipped = File.ReadAllText(file);
            try
            {
                // A single notice marked unread with is_read 未.
                File.WriteAllText(file, "<DsCFInfomation><Notice><manage_no>1</manage_no><id>1</id><occurrence_date>2025-04-01T00:00:00</occurrence_date>" +
                    "<occurrence_content>年度更新のお知らせ</occurrence_content><url /><is_read>未</is_read><hide>false</hide></Notice></DsCFInfomation>");
                using (new DialogWatcher())
                using (var form = new Notice.FormNoticeFromXML())
                {
                    form.Show();
                    Application.DoEvents();
                    form.GetType().GetMethod("btnReadAll_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                var ds = new Data.DsCFInfomation();
                ds.ReadXml(file);
                Assert.Equal(1, ds.Notice.Count);
                // After read-all, is_read is the empty string.
                Assert.Equal("", ds.Notice[0].is_read);
            }
            finally
            {
                File.WriteAllText(file, shipped);
            }
        }

        [Fact]
        public void テンプレートファイルを保存して復元し削除できる()
        {
            var before = Money("SELECT COUNT(*) FROM TemplateFiles");
            var dir = TempDir();
            // The user's templates beside the program, as the build ships them
            var xls = Path.Combine(Application.StartupPath, "xls");
            // A registered user stores the set
            Exec("IF NOT EXISTS (SELECT * FROM LoginUser) INSERT INTO LoginUser (AuthorityLevel, LoginID, LoginPassword, UserName) VALUES (9, @p0, @p0, @p1)", "kanri", "管理者");
            // MIN(UserID) takes the first user, whether just inserted or already there.
            int userId = (int)Money("SELECT MIN(UserID) FROM LoginUser");
            using (var dialogs = new DialogWatcher())
            using (var form = new FormBackUpTemplateFiles(userId, FormBackUpTemplateFiles.Env.local))
            {
                form.Show();
                Application.DoEvents();
                // Helpers to reach the form's private fields and click handlers by name.
                Func<string, Control> control = name => (Control)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Action<string> click = name => form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                control("gcTextBox1").Text = "年度末";
                click("btnBackUpNew_Click");
                // The save must add exactly one TemplateFiles row; the messages are the failure
                // text.
                Assert.True(before + 1 == Money("SELECT COUNT(*) FROM TemplateFiles"), string.Join("\n", dialogs.Messages));

                control("gcTextBoxPath").Text = dir;
                click("buttonExecRestore_Click");
                // The restored Furikae.xlsx must have the same size as the one beside the program.
                Assert.Equal(new FileInfo(Path.Combine(xls, "Furikae.xlsx")).Length, new FileInfo(Path.Combine(dir, "Furikae.xlsx")).Length);

                click("delete_Click");
                Assert.Equal(before, Money("SELECT COUNT(*) FROM TemplateFiles"));
                // One "処理終了。" each for save, restore and delete.
                Assert.Equal(3, dialogs.Messages.Count(m => m == "処理終了。"));
            }
        }
    }
}
