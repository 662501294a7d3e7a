/*
 * Specializes DataBase for SQL Server and adds administrative helpers that build T-SQL strings and
 * run them through the inherited Execute, DLookup and DCount. GetDataAdapter supplies the
 * SqlDataAdapter that the base GetDataSet fills, and GetDataReader narrows the base reader to
 * SqlDataReader. Each helper catches exceptions, shows a MessageBox and returns a fallback: an
 * empty string, false or -1. Caller text is passed through EscapeLiteral or EscapeFileName before
 * it is placed inside a quoted SQL literal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace WELSAVO.DB.Sql
{
    /// <summary>
    /// The sql data base.
    /// </summary>
    public class SqlDataBase : DataBase
    {
        /// <summary>
        /// Gets the data base name.
        /// </summary>
        public string DataBaseName
        {
            get
            {
                // After the parameterless constructor _Connection is null, so this getter throws.
                return this._Connection.Database;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDataBase"/> class.
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        public SqlDataBase(SqlConnection connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDataBase"/> class.
        /// </summary>
        public SqlDataBase()
            : base()
        {
        }

        /// <summary>
        /// The get data adapter.
        /// </summary>
        /// <returns>
        /// The <see cref="IDbDataAdapter"/>.
        /// </returns>
        public override IDbDataAdapter GetDataAdapter()
        {
            return new SqlDataAdapter();
        }

        /// <summary>
        /// The get data reader.
        /// </summary>
        /// <param name="sqlSelectStatement">
        /// The sql select statement.
        /// </param>
        /// <returns>
        /// The SqlDataReader.
        /// </returns>
        public new SqlDataReader GetDataReader(string sqlSelectStatement)
        {
            // The cast holds because the base creates the command from the SqlConnection; a null
            // from the base, after a DataException, stays null.
            return (SqlDataReader)base.GetDataReader(sqlSelectStatement);
        }

        /// <summary>
        /// The get_ scope identity.
        /// </summary>
        /// <param name="sqlInsertStatement">
        /// The sql insert statement.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object Get_SCOPE_IDENTITY(string sqlInsertStatement)
        {
            // The cast requires _Connection to be a SqlConnection, which only the SqlConnection
            // constructor supplies.
            return ScopeIdentity.Get((SqlConnection)this._Connection, sqlInsertStatement);
        }

        public string GetDbPhysicalFolder()
        {
            var sFileFullName = "";
            try
            {
                // With empty where and order this runs "SELECT filename FROM sysfiles", and
                // ExecuteScalar returns the first row; GetDirectoryName then strips the file part,
                // e.g. C:\Data\X.mdf gives C:\Data.
                sFileFullName = Path.GetDirectoryName( DLookup("filename", "sysfiles", "").ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        ex.Message, 
                        "", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
            }

            return sFileFullName;
        }

        public bool CopyServerFile(string sSourceFileName, string sTargetFileName)
        {
            try
            {
                string sql = "";
                // Embedded double quotes are removed so a path cannot close the shell quoting, and
                // single quotes are doubled because the whole command sits in a T-SQL literal;
                // O'Brien.bak becomes O''Brien.bak, which the literal reads back as O'Brien.bak.
                sql += "DECLARE @Cmd nvarchar(4000) SET @Cmd = 'Copy \"" + EscapeFileName(sSourceFileName) + "\" \"" + EscapeFileName(sTargetFileName) + "\"'";
                // xp_cmdshell runs the command on the server host, so both paths are resolved on
                // that machine, not on the client.
                sql += " EXECUTE master..xp_cmdshell @Cmd";
                this.Execute(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        ex.Message,
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                return false;
            }

            // True once Execute returns; the -1 that Execute returns after a DataException is not
            // checked.
            return true;
        }
        
        public bool DeleteServerFile(string sTargetFileName)
        {
            try
            {
                string sql = "";
                // The variable holds at most 260 characters, so a longer command is cut off when
                // assigned.
                sql += "DECLARE @Cmd nvarchar(260) SET @Cmd = 'Del \"" + EscapeFileName(sTargetFileName) + "\"'";
                sql += " EXECUTE master..xp_cmdshell @Cmd";
                this.Execute(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        ex.Message,
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// 是否有此數據庫
        /// </summary>
        /// <param name="sDBName"></param>
        /// <returns></returns>
        public int IsDB(string sDBName)
        {
            try
            {
                // COUNT(*) filtered by name gives 1 if the database exists and 0 if not; DCount
                // gives -1 when the scalar is not an int.
                return DCount("*", "master..sysdatabases", "name =" + "'" + EscapeLiteral(sDBName) + "'");
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        ex.Message,
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                return -1;
            }
        }
        /// <summary>
        /// 關閉某個數據庫的所有連接
        /// </summary>
        /// <param name="sDBName"></param>
        /// <returns></returns>
        public bool KillProcess(string sDBName)
        {
            try
            {
                string sql = "";
                // A cursor walks every spid whose dbid matches the named database and runs a
                // dynamic KILL for each; @s fits "KILL " plus up to ten digits.
                sql = "DECLARE @p smallint, @s varchar(20)";
                sql += " DECLARE cur CURSOR FAST_FORWARD FOR";
                sql += " SELECT spid FROM master..sysprocesses WITH(NOLOCK)";
                sql += " WHERE dbid = DB_ID('" + EscapeLiteral(sDBName) + "')";
                sql += " OPEN cur";
                sql += " FETCH NEXT FROM cur INTO @p";
                sql += " WHILE (@@FETCH_STATUS <> -1)";
                sql += " BEGIN";
                sql += " SET @s = 'KILL ' + CONVERT(varchar(10), @p) EXEC(@s)";
                sql += " FETCH NEXT FROM cur INTO @p";
                sql += " END";
                sql += " CLOSE CUR";
                sql += " DEALLOCATE CUR";
                this.Execute(sql);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        ex.Message,
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                return false;
            }
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles single quotes, e.g. a'b becomes a''b; null stays null, which concatenation
            // renders as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string EscapeFileName(string value)
        {
            // Quotes are removed before escaping, so the doubled single quotes are not affected.
            return value == null ? null : EscapeLiteral(value.Replace("\"", string.Empty));
        }
    }
}
