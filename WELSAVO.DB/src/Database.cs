using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace WELSAVO.DB
{
    /// <summary>
    /// The database.
    /// </summary>
    public abstract class DataBase
    {
        protected IDbConnection _Connection = null;
        public abstract IDbDataAdapter GetDataAdapter();

        /// <summary>
        /// Initializes a new instance of the <see cref="DataBase"/> class.
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        public DataBase(IDbConnection connection)
        {
            this._Connection = connection;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataBase"/> class.
        /// </summary>
        public DataBase()
            : this(null)
        {
        }

        /// <summary>
        /// The execute.
        /// </summary>
        /// <param name="sqlStatement">
        /// The sql statement.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int Execute(string sqlStatement)
        {
            int result = 0;
            IDbCommand command = this._Connection.CreateCommand();
            command.CommandText = sqlStatement;
            command.Connection = this._Connection;
            this._Connection.Open();
            try
            {
                result = command.ExecuteNonQuery();
            }
            catch (DataException e)
            {
                DisplayDialog.DataExceptionMessage(e);
                result = -1;
            }
            finally
            {
                if (this._Connection.State != ConnectionState.Closed)
                    this._Connection.Close();
            }

            return result;
        }

        /// <summary>
        /// The has executed.
        /// </summary>
        /// <param name="sqlStatement">
        /// The sql statement.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool HasExecuted(string sqlStatement)
        {
            return 0 < this.Execute(sqlStatement);
        }

        /// <summary>
        /// The execute trans.
        /// </summary>
        /// <param name="sqlStatements">
        /// The sql statements.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ExecuteTrans(string[] sqlStatements)
        {
            Transaction transaction = new Transaction(this._Connection, sqlStatements);
            return transaction.Execute();
        }

        /// <summary>
        /// The execute trans.
        /// </summary>
        /// <param name="sqlStatements">
        /// The sql statements.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ExecuteTrans(List<string> sqlStatements)
        {
            string[] strings = new string[sqlStatements.Count];
            int i = 0;
            foreach (string sqlStatement in sqlStatements)
            {
                strings[i] = sqlStatement;
                i++;
            }

            Transaction transaction = new Transaction(this._Connection, strings);
            return transaction.Execute();
        }

        /// <summary>
        /// The dlookup.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <param name="sqlStatementWhere">
        /// The sql statement where.
        /// </param>
        /// <param name="sqlStatementOrder">
        /// The sql statement order.
        /// </param>
        /// <returns>
        /// The object.
        /// </returns>
        public DBDataValue DLookup(
            string fieldName, string tableName, string sqlStatementWhere, string sqlStatementOrder)
        {
            object obj;
            if (this._Connection == null)
                return new DBDataValue(null);

            obj = null;
            string sqlStatement = string.Format(
                "SELECT {0} FROM {1}{2}{3}", 
                fieldName, 
                tableName, 
                sqlStatementWhere.Equals(string.Empty) ? string.Empty : " WHERE " + sqlStatementWhere, 
                sqlStatementOrder.Equals(string.Empty) ? string.Empty : " ORDER BY " + sqlStatementOrder);

            IDbCommand command = this._Connection.CreateCommand();
            command.CommandText = sqlStatement;
            command.Connection = this._Connection;

            try
            {
                this._Connection.Open();
                obj = command.ExecuteScalar();
            }
            catch (DataException e)
            {
                DisplayDialog.DataExceptionMessage(e);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                throw;
            }
            finally
            {
                if (this._Connection.State != ConnectionState.Closed)
                    this._Connection.Close();
            }
            return new DBDataValue(obj);
        }

        /// <summary>
        /// The dlookup.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <param name="sqlStatementWhere">
        /// The sql statement where.
        /// </param>
        /// <returns>
        /// The <see cref="DBDataValue"/>.
        /// </returns>
        public DBDataValue DLookup(string fieldName, string tableName, string sqlStatementWhere)
        {
            return this.DLookup(fieldName, tableName, sqlStatementWhere, string.Empty);
        }

        /// <summary>
        /// The dmax.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <param name="sqlStatementWhere">
        /// The sql statement where.
        /// </param>
        /// <returns>
        /// The <see cref="DBDataValue"/>.
        /// </returns>
        public DBDataValue DMax(string fieldName, string tableName, string sqlStatementWhere)
        {
            string sqlStatementOrder = fieldName + " DESC";
            return this.DLookup(fieldName, tableName, sqlStatementWhere, sqlStatementOrder);
        }

        /// <summary>
        /// The dmax.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <returns>
        /// The dmax.
        /// </returns>
        public DBDataValue DMax(string fieldName, string tableName)
        {
            return this.DMax(fieldName, tableName, string.Empty);
        }

        /// <summary>
        /// The dmin.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <param name="sqlStatementWhere">
        /// The sql statement where.
        /// </param>
        /// <returns>
        /// The dmin.
        /// </returns>
        public DBDataValue DMin(string fieldName, string tableName, string sqlStatementWhere)
        {
            string sqlStatementOrder = fieldName + " ASC";
            return this.DLookup(fieldName, tableName, sqlStatementWhere, sqlStatementOrder);
        }

        /// <summary>
        /// The dmin.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <returns>
        /// The <see cref="DBDataValue"/>.
        /// </returns>
        public DBDataValue DMin(string fieldName, string tableName)
        {
            return this.DMin(fieldName, tableName, string.Empty);
        }

        /// <summary>
        /// The dsum.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <param name="sqlStatementWhere">
        /// The sql statement where.
        /// </param>
        /// <returns>
        /// The <see cref="DBDataValue"/>.
        /// </returns>
        public DBDataValue DSum(string fieldName, string tableName, string sqlStatementWhere)
        {
            string expressionFieldName = string.Format("SUM({0})", fieldName);
            return this.DLookup(expressionFieldName, tableName, sqlStatementWhere);
        }

        /// <summary>
        /// The dcount.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <param name="sqlStatementWhere">
        /// The sql statement where.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int DCount(string fieldName, string tableName, string sqlStatementWhere)
        {
            string expressionFieldName = string.Format("COUNT({0})", fieldName);
            object result = this.DLookup(expressionFieldName, tableName, sqlStatementWhere).Value;
            return result is int ? (int)result : -1;
        }

        /// <summary>
        /// The get data set.
        /// </summary>
        /// <param name="selectStatement">
        /// The select statement.
        /// </param>
        /// <returns>
        /// The <see cref="DataSet"/>.
        /// </returns>
        public DataSet GetDataSet(string selectStatement)
        {
            IDbDataAdapter dataAdapter = this.GetDataAdapter();
            dataAdapter.SelectCommand = this._Connection.CreateCommand();
            dataAdapter.SelectCommand.CommandText = selectStatement;

            using (DataSet dataSet = new DataSet())
            {
                try
                {
                    dataAdapter.Fill(dataSet);
                }
                catch (DataException e)
                {
                    DisplayDialog.DataExceptionMessage(e);
                }
                finally
                {
                    if (this._Connection.State != ConnectionState.Closed)
                    {
                        this._Connection.Close();
                    }
                }
                return dataSet;
            }
        }

        /// <summary>
        /// The get data table.
        /// </summary>
        /// <param name="selectStatement">
        /// The select statement.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        public DataTable GetDataTable(string selectStatement)
        {
            using (DataSet dataSet = this.GetDataSet(selectStatement))
            {
                if (dataSet != null && dataSet.Tables.Contains("Table"))
                {
                    return dataSet.Tables["Table"];
                }

                return null;
            }
        }

        /// <summary>
        /// The get data row.
        /// </summary>
        /// <param name="selectStatement">
        /// The select statement.
        /// </param>
        /// <param name="rowIndex">
        /// The row index.
        /// </param>
        /// <returns>
        /// The <see cref="DataRow"/>.
        /// </returns>
        public DataRow GetDataRow(string selectStatement, int rowIndex)
        {
            using (DataTable dataTable = this.GetDataTable(selectStatement))
            {
                return dataTable != null && rowIndex < dataTable.Rows.Count ? dataTable.Rows[rowIndex] : null;
            }
        }

        /// <summary>
        /// The get data row.
        /// </summary>
        /// <param name="selectStatement">
        /// The select statement.
        /// </param>
        /// <returns>
        /// The <see cref="DataRow"/>.
        /// </returns>
        public DataRow GetDataRow(string selectStatement)
        {
            return this.GetDataRow(selectStatement, 0);
        }

        /// <summary>
        /// The get data reader.
        /// </summary>
        /// <param name="selectStatement">
        /// The select statement.
        /// </param>
        /// <returns>
        /// The <see cref="IDataReader"/>.
        /// </returns>
        public IDataReader GetDataReader(string selectStatement)
        {
            using (IDbCommand command = this._Connection.CreateCommand())
            {
                command.CommandText = selectStatement;
                if (this._Connection.State != ConnectionState.Open)
                {
                    this._Connection.Open();
                }

                try
                {
                    return command.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch (DataException e)
                {
                    DisplayDialog.DataExceptionMessage(e);
                    if (this._Connection.State != ConnectionState.Closed)
                    {
                        this._Connection.Close();
                    }

                    return null;
                }
            }
        }
    }
}
