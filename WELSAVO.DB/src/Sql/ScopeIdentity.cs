using System.Data;
using System.Data.SqlClient;

namespace WELSAVO.DB.Sql
{
    /// <summary>
    /// The scope identity utility class.
    /// </summary>
    public class ScopeIdentity
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="ScopeIdentity"/> class from being created.
        /// </summary>
        private ScopeIdentity()
        {
        }

        /// <summary>
        /// The get.
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        /// <param name="sqlInsertStatement">
        /// The sql insert statement.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public static object Get(SqlConnection connection, string sqlInsertStatement)
        {
            bool isComplete = false;
            object outputValue = null;
            SqlCommand command = new SqlCommand(sqlInsertStatement, connection);
            connection.Open();
            SqlTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            try
            {
                command.CommandText = sqlInsertStatement + "\nSELECT SCOPE_IDENTITY() AS [SCOPE_IDENTITY];";
                outputValue = command.ExecuteScalar();
                transaction.Commit();
                isComplete = true;
            }
            catch (SqlException e)
            {
                DisplayDialog.SqlExceptionMessage(e);
            }
            finally
            {
                if (!isComplete)
                    transaction.Rollback();

                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }

            return outputValue;
        }
    }
}
