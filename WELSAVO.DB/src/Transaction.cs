using System.Data;

namespace WELSAVO.DB
{
    /// <summary>
    /// The transaction.
    /// </summary>
    public class Transaction
    {
        /// <summary>
        /// The _ connection.
        /// </summary>
        private IDbConnection _Connection;

        /// <summary>
        /// The _ sql statements.
        /// </summary>
        private string[] _SqlStatements;

        /// <summary>
        /// Gets or sets the connection.
        /// </summary>
        public IDbConnection Connection
        {
            get
            {
                return this._Connection;
            }

            set
            {
                this._Connection = value;
            }
        }

        /// <summary>
        /// Gets or sets the sql statements.
        /// </summary>
        public string[] SqlStatements
        {
            get
            {
                return this._SqlStatements;
            }

            set
            {
                this._SqlStatements = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Transaction"/> class.
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        /// <param name="sqlStatements">
        /// The sql statements.
        /// </param>
        public Transaction(IDbConnection connection, string[] sqlStatements)
        {
            this._Connection = connection;
            this._SqlStatements = sqlStatements;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Transaction"/> class.
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        public Transaction(IDbConnection connection)
            : this(connection, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Transaction"/> class.
        /// </summary>
        public Transaction()
            : this(null, null)
        {
        }

        /// <summary>
        /// The execute.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool Execute()
        {
            if (this._Connection == null || this._SqlStatements == null)
                return false;

            bool result = false;
            IDbCommand command = this._Connection.CreateCommand();
            this._Connection.Open();
            IDbTransaction transaction = this._Connection.BeginTransaction();
            command.Transaction = transaction;
            try
            {
                for (int i = 0; i < this._SqlStatements.Length; i++)
                {
                    command.CommandText = this._SqlStatements[i];
                    command.ExecuteNonQuery();
                }

                transaction.Commit();
                result = true;
            }
            catch (DataException e)
            {
                DisplayDialog.DataExceptionMessage(e);
            }
            finally
            {
                if (!result && transaction != null)
                    transaction.Rollback();

                if (this._Connection.State != ConnectionState.Closed)
                    this._Connection.Close();
            }

            return result;
        }
    }
}
