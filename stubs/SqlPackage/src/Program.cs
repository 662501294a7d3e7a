// Stand-in for SqlPackage.exe (DacFx): /a:Export writes the source database to the /tf: file
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace SqlPackage
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var opt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var a in args)
            {
                int p = a.IndexOf(':');
                if (a.StartsWith("/") && p > 0) opt[a.Substring(1, p - 1)] = a.Substring(p + 1).Trim('"');
            }
            string action, server, db, file;
            if (!opt.TryGetValue("a", out action) || !action.Equals("Export", StringComparison.OrdinalIgnoreCase)
                || !opt.TryGetValue("ssn", out server) || !opt.TryGetValue("sdn", out db) || !opt.TryGetValue("tf", out file))
            {
                Console.Error.WriteLine("*** Usage: SqlPackage /a:Export /ssn:<server> /sdn:<database> [/su:<user> /sp:<password>] /tf:<file>");
                return 1;
            }
            var csb = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = db };
            string user, password;
            if (opt.TryGetValue("su", out user) && user != "")
            {
                csb.UserID = user;
                csb.Password = opt.TryGetValue("sp", out password) ? password : "";
            }
            else
            {
                csb.IntegratedSecurity = true;
            }
            // The server writes the export to a file of its own; it is then copied to the target
            string temp = Path.GetTempFileName();
            try
            {
                Console.WriteLine("Exporting database '{0}' from '{1}'...", db, server);
                // SqlPackage's /a:Export writes a .bacpac package of schema and data. This stub
                // writes a native BACKUP DATABASE file instead, whatever the target's extension.
                // It also accepts only the short option names, not forms such as /Action:.
                using (var cn = new SqlConnection(csb.ConnectionString))
                using (var cmd = new SqlCommand("BACKUP DATABASE @db TO DISK = @path", cn))
                {
                    cmd.Parameters.AddWithValue("@db", db);
                    cmd.Parameters.AddWithValue("@path", temp);
                    cmd.CommandTimeout = 0;
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                // The program names the file with Windows separators (workPath + "\\data.bacpac")
                file = file.Replace('\\', Path.DirectorySeparatorChar);
                string dir = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                File.Copy(temp, file, true);
                Console.WriteLine("Successfully exported database and saved it to file '{0}'.", file);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("*** " + e.Message);
                return 1;
            }
            finally
            {
                File.Delete(temp);
            }
        }
    }
}
