using System;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>
    /// The program's settings pointed at the test database (loaded fresh by scripts/test.sh from the
    /// shipped scripts) and the program's own start: Initialize, TryToConnect and the migrations.
    /// </summary>
    public sealed class ProgramDatabase
    {
        public static readonly string DataBaseName = Environment.GetEnvironmentVariable("KZ_TEST_DB") ?? "kz11_test";

        public ProgramDatabase()
        {
            var s = Properties.Settings.Default;
            s.IsFirstInThisVer = false;
            s.ServerName = "127.0.0.1," + (Environment.GetEnvironmentVariable("STANDIN_PORT") ?? "14330");
            s.DataBaseName = DataBaseName;
            s.WindowsAuthentication = false;
            s.UserID = "sa";
            s.Password = "Kz11Welsavo";
            Configuration.Initialize();
            using (var dialogs = new DialogWatcher())
            {
                Connected = Configuration.TryToConnect();
                if (Connected)
                {
                    DB.UpdateEnvironment.Update();
                }
                StartMessages = dialogs.Messages.ToArray();
            }
        }

        public bool Connected { get; }

        /// <summary>Message boxes the start showed (a failed migration shows one).</summary>
        public string[] StartMessages { get; }

        public static object Scalar(string sql)
        {
            using (var cn = new SqlConnection(Configuration.GetConnectionString()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }

    [CollectionDefinition("program")]
    public sealed class ProgramCollection : ICollectionFixture<ProgramDatabase> { }
}
