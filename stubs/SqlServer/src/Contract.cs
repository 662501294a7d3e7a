// Stand-in for Microsoft SQL Server (see README): the contract between the TDS front end
// (src/Tds) and the T-SQL engine (src/Engine) that runs each request on PostgreSQL.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    /// <summary>SQL Server data types as they are reported to the client (COLMETADATA, RETURNVALUE).</summary>
    public enum SqlType
    {
        Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Money, SmallMoney, Float, Real,
        Char, VarChar, NChar, NVarChar, Text, NText, Binary, VarBinary, Image,
        DateTime, SmallDateTime, Date, Time, DateTime2, UniqueIdentifier, Table
    }

    /// <summary>A column of a result set, or the type of a parameter.</summary>
    public sealed class ColumnInfo
    {
        public string Name;
        public SqlType Type;
        /// <summary>Characters for (n)char/(n)varchar, bytes for binary types; -1 = MAX.</summary>
        public int Length;
        public byte Precision;
        public byte Scale;
        public bool Nullable = true;
        public bool IsIdentity;
    }

    /// <summary>A parameter of an RPC request (also the parameters of sp_executesql).</summary>
    public sealed class ParamValue
    {
        public string Name;              // with '@'; empty when passed by position
        public ColumnInfo Type;
        public bool IsOutput;
        /// <summary>CLR value: bool, byte, short, int, long, decimal, double, float, string, DateTime,
        /// TimeSpan, Guid, byte[], or DBNull.Value. For Table: the rows below.</summary>
        public object Value;
        public string TypeName;          // table type name for table-valued parameters (intValueList, strValueList)
        public List<ColumnInfo> TableColumns;
        public List<object[]> TableRows;
    }

    /// <summary>Receives what a request produces, in the order SQL Server would send it.</summary>
    public interface IResultSink
    {
        void BeginResult(IReadOnlyList<ColumnInfo> columns);
        /// <summary>Values as in ParamValue.Value, one per column.</summary>
        void Row(object[] values);
        void EndResult(long rowCount);
        /// <summary>A statement that changed rows (INSERT/UPDATE/DELETE/MERGE) when NOCOUNT is off.</summary>
        void RowsAffected(long count);
        /// <summary>PRINT, or RAISERROR with severity 10 or less.</summary>
        void Info(int number, string message);
        /// <summary>An error; the engine decides whether the batch goes on (as SQL Server does).</summary>
        void Error(int number, byte severity, byte state, string message, string procName, int lineNumber);
        void ReturnStatus(int value);
        void OutputParameter(ParamValue value);
    }

    /// <summary>One client connection.</summary>
    public interface ISession : IDisposable
    {
        string Database { get; }
        /// <summary>Non-zero while a transaction is open; sent to the client in ENVCHANGE.</summary>
        long TransactionId { get; }
        void ExecuteBatch(string sql, IResultSink sink);
        /// <summary>RPC: a procedure by name (dbo.usp_X, usp_X) or sp_executesql.</summary>
        void ExecuteRpc(string procName, IList<ParamValue> parameters, IResultSink sink);
        void BeginTransaction(string name);
        void CommitTransaction();
        void RollbackTransaction();
        /// <summary>Attention from the client: stop the running request.</summary>
        void Cancel();
    }

    public interface IEngine
    {
        /// <summary>Opens a session on a catalog; throws SqlLoginException when the login or catalog is refused.</summary>
        ISession OpenSession(string database, string user, string password, string hostName, string appName);
    }

    public sealed class SqlLoginException : Exception
    {
        public int Number { get; }
        public SqlLoginException(int number, string message) : base(message) { Number = number; }
    }
}
