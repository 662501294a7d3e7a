/*
 * Checks the program's start-up against the shared "program" database fixture. The fixture must
 * connect without start messages, and every update step must be logged exactly once, even after a
 * second start. A removed log row must make its step run again. The tests also check how DLookup
 * reports SQL errors and empty results, that DownloadFile returns false on a cut download, and
 * that the Windows-authentication setting reaches the table adapters' connection string.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>The program's start: connection, the migrations over the shipped base schema.</summary>
    [Collection("program")]
    public class StartTests
    {
        /// <summary>
        /// xUnit injects one fixture shared by all classes in the "program" collection, so these
        /// tests see the database the other test classes change.
        /// </summary>
        private readonly ProgramDatabase _db;

        public StartTests(ProgramDatabase db) { _db = db; }

        [Fact]
        public void 起動で全バージョンの更新が適用される()
        {
            // The start messages serve as the failure text, so a failed connection reports why it
            // failed.
            Assert.True(_db.Connected, string.Join("\n", _db.StartMessages));
            Assert.Empty(_db.StartMessages);
            // Each updateVER_11_0_n step logs its version "11.0.n".
            var versions = typeof(DB.UpdateEnvironment)
                .GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .Where(m => m.Name.StartsWith("updateVER_"))
                .Select(m => m.Name.Substring("updateVER_".Length).Replace('_', '.')).ToArray();
            Assert.NotEmpty(versions);
            // The update steps are counted by reflection and compared with the distinct versions
            // logged: if three updateVER_ methods exist, three distinct versions must be in
            // update_log.
            var logged = (int)ProgramDatabase.Scalar("SELECT COUNT(DISTINCT version) FROM update_log");
            Assert.Equal(versions.Length, logged);

            // A second start applies nothing more.
            DB.UpdateEnvironment.Update();
            // This counts all rows, not distinct ones, against the distinct count from before, so
            // a version logged twice by either start makes the totals differ.
            Assert.Equal(logged, (int)ProgramDatabase.Scalar("SELECT COUNT(*) FROM update_log"));
        }

        [Fact]
        public void 更新11_0_53は不課税の一括略称を直す()
        {
            // The two rows are put back to the old value and the step's log row is deleted, so the
            // next Update treats 11.0.53 as not yet applied.
            ProgramDatabase.Scalar("UPDATE M消費税 SET 一括略称 = N'不課税' WHERE ID IN (21, 58); DELETE FROM update_log WHERE version = '11.0.53'");
            DB.UpdateEnvironment.Update();
            Assert.Equal("不課税収入", ProgramDatabase.Scalar("SELECT 一括略称 FROM M消費税 WHERE ID = 21"));
            Assert.Equal("不課税支出", ProgramDatabase.Scalar("SELECT 一括略称 FROM M消費税 WHERE ID = 58"));
        }

        [Fact]
        public void 検索のSQLエラーは呼び出し元に届き該当なしはnullのまま()
        {
            var db = new WELSAVO.DB.Sql.SqlDataBase(new System.Data.SqlClient.SqlConnection(Configuration.GetConnectionString()));
            // An unknown column must raise a DbException to the caller rather than being
            // swallowed.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => db.DLookup("存在しない列", "DBInfo", ""));
            // No DBInfo row has year 1900, so the lookup matches nothing and Value holds
            // DBNull.Value.
            Assert.Equal(System.DBNull.Value, db.DLookup("[Year]", "DBInfo", "[Year] = 1900").Value);
        }

        [Fact]
        public void 更新ファイルのダウンロードが途中で切れるとfalseが返る()
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so
            // HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(url);
                server.Start();
                // Answers the check for a newer file, then the server goes away before the download
                server.BeginGetContext(r => { server.EndGetContext(r).Response.Close(); server.Stop(); }, null);
                // A broken download must return false rather than throw.
                Assert.False(Download.HttpIO.DownloadFile(Path.Combine(Path.GetTempPath(), "kz_update.txt"), url + "kz_update.txt", true, null, null, false));
            }
        }

        [Fact]
        public void Windows認証の設定で起動するとテーブルアダプターもWindows認証で接続する()
        {
            // The settings object is process-wide, so the finally block turns Windows
            // authentication off again and reinitialises before the other tests run.
            var s = Properties.Settings.Default;
            try
            {
                s.WindowsAuthentication = true;
                Configuration.Initialize();
                // Initialize must copy the connection string it builds into FZ_ConnectionString.
                Assert.Equal(Configuration.GetConnectionString(), s.FZ_ConnectionString);
            }
            finally
            {
                s.WindowsAuthentication = false;
                Configuration.Initialize();
            }
        }
    }
}
