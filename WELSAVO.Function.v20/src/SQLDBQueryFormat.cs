#region 使用する名前空間の宣言

using System;
using System.Data;
using System.Globalization;
#endregion 使用する名前空間の宣言

namespace WELSAVO.Function.v20
{
    /// <summary>
    /// SQLとデータベースのクエリ表現を管理します。
    /// </summary>
    public static class SqlDbQueryFormat
    {
        /// <summary>
        /// 空文字列を意味するSQL文字列用の予約文字列。
        /// </summary>
        public const string c_RESERVE_STRING_EMPTY_STRING = "CAST('' AS NVARCHAR)";

        /// <summary>
        /// 指定したフォーマットでDateTimeをSQLの表現で返します。
        /// </summary>
        /// <param name="dateValue">DateTime</param>
        /// <returns>'{0}'</returns>
        public static string Date(DateTime dateValue)
        {
            // The literal is written as yyyyMMdd with the invariant culture, a form the server reads
            // the same way whatever the machine's regional settings.
            return string.Format("'{0}'", dateValue.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// SQLの Case When 文を再現。
        /// Case When 式 Then Case-Trueに該当時結果 Else Case False時結果 End の式を再現
        /// </summary>
        /// <param name="condition">条件</param>
        /// <param name="trueExp">Case When 式 Then Case-Trueに該当時結果</param>
        /// <param name="falseExp">Case When 式 Else Case-False時結果</param>
        /// <returns>Case When 式 Then Case-Trueに該当時結果 Else Case False時結果 End</returns>
        public static string Case(string condition, string trueExp, string falseExp)
        {
            // Arguments are inserted verbatim, so each must already be a valid SQL expression;
            // string values need Char first.
            return string.Format("CASE WHEN {0} THEN {1} ELSE {2} END", condition, trueExp, falseExp);
        }

        /// <summary>
        /// カンマ区切り文字列の任意位置にある要素を返す。
        /// </summary>
        /// <param name="indexField">SQLで表記するカンマ区切り文字列を要素として使用する、任意の数値型カラム名</param>
        /// <param name="choiceItems">カンマ区切り文字列を分解した、要素の配列</param>
        /// <returns></returns>
        public static string Choose(string indexField, string[] choiceItems)
        {
            // A null default leaves out the ELSE branch, so an index with no matching WHEN yields
            // NULL in SQL.
            return Choose(indexField, choiceItems, null);
        }
        
        /// <summary>
        /// カンマ区切り文字列の任意位置にある要素を返す or 見つからなかったら規定値
        /// </summary>
        /// <param name="indexField">SQLで表記するカンマ区切り文字列を要素として使用する、任意の数値型カラム名</param>
        /// <param name="choiceItems">カンマ区切り文字列を分解した、要素の配列</param>
        /// <param name="defaultValue">規定値</param>
        /// <returns></returns>
        public static string Choose(string indexField, string[] choiceItems, string defaultValue)
        {
            // Produces a simple CASE on the index column with one-based positions, e.g. items
            // {"'A'","'B'"} give "CASE col  WHEN 1 THEN 'A' WHEN 2 THEN 'B' END".
            string elementList = "";

            // An empty array emits no WHEN branch, and without a default the result is "CASE col
            // END".
            for (int i = 0; i < choiceItems.Length; i++)
            {
                // Items go in unquoted, so text constants must be passed as literals such as
                // Char("A").
                elementList += string.Format(" WHEN {0} THEN {1}", (i + 1), choiceItems[i]);
            }

            // An empty string still counts as a default and emits a bare "ELSE", so only null
            // suppresses the branch.
            if (defaultValue != null)
            {
                elementList += string.Format(" ELSE {0}", defaultValue);
            }

            return string.Format("CASE {0} {1} END", indexField, elementList);
        }

        /// <summary>
        /// SQLの Case When 式の短縮表記、If ～ then ～ Else ～ 式の再現
        /// If 式 Then 式を満たしている時の結果 Else 式を満たしていない時の結果 End
        /// </summary>
        /// <param name="condition">条件、Case When 式 Then Case-Trueに該当時結果</param>
        /// <param name="trueExp">条件に合致した時の処理</param>
        /// <param name="falseExp">条件に合致しなかった時の処理</param>
        /// <returns></returns>
        public static string IIF(string condition, string trueExp, string falseExp)
        {
            // Produces the same text as Case; both are kept so that callers can use either name.
            return string.Format("CASE WHEN {0} THEN {1} ELSE {2} END", condition, trueExp, falseExp);
        }

        /// <summary>
        /// 対象カラム名 を IS NULLにて欠番確認するクエリ
        /// </summary>
        /// <param name="checkTarget"></param>
        /// <returns></returns>
        public static string IsNull(string checkTarget)
        {
            return string.Format("{0} IS NULL", checkTarget);
        }

        /// <summary>
        /// 対象カラム名 を IS NOT NULLにて有効値かを確認するクエリ
        /// </summary>
        /// <param name="checkTarget"></param>
        /// <returns></returns>
        public static string IsNotNull(string checkTarget)
        {
            return string.Format("{0} IS NOT NULL", checkTarget);
        }

        /// <summary>
        /// 渡したBoolean値を SQLで使用する値である、1 or 0で返す
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static string Boolean(bool condition)
        {
            return (condition ? "1" : "0");
        }

        /// <summary>
        /// 任意の文字列をSQLで使用する文字列へ展開する
        /// </summary>
        /// <param name="text">フォーマットしたい文字列</param> 
        /// <returns>SQLで使用するフォーマットされた文字列</returns>
        /// <remarks>例：sample → 'sample'</remarks>
        public static string Char(string text)
        {
            // Single quotes are doubled inside the literal, e.g. O'Neil becomes 'O''Neil'; a null
            // text yields ''.
            return string.Format("'{0}'", EscapeLiteral(text));
        }
        /// <summary>
        /// 任意の文字列をSQLで使用する文字列へ展開する
        /// </summary>
        /// <param name="chr">フォーマットしたい文字</param> 
        /// <returns>SQLで使用するフォーマットされた文字列</returns>
        /// <remarks>例：s → 's'</remarks>
        public static string Char(char chr)
        {
            return string.Format("'{0}'", EscapeLiteral(chr.ToString()));
        }

        /// <summary>
        /// SQLDBの文脈で Trim 文。
        /// </summary>
        /// <param name="fieldName">Trim演算を行い先のフィールド名</param>
        /// <returns>SQLDB文脈での Trim文。</returns>
        public static string Trim(string fieldName)
        {
            return string.Format("LTRIM(RTRIM({0}))", fieldName);
        }

        /// <summary>
        /// DateTime型のカラム名、例「XXDate」に対し SQLにて使用する yyyyMMdd型の文字列が欲しい時に使用する
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static string DateYYYYMMDD(string fieldName)
        {
            // Style 112 gives zero-padded yyyyMMdd, e.g. 2012-02-05 gives "20120205".
            return string.Format("CONVERT(NVARCHAR(8), {0}, 112)", fieldName);
        }

        /// <summary>
        /// DateTime型のカラム名、例「XXDate」に対し SQLにて使用する mm.dd型の文字列が欲しい時に使用する
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static string DateMMDD(string fieldName)
        {
            // Parts are not zero-padded, e.g. February 5 gives "2.5".
            return string.Format("CAST(MONTH({0}) AS NVARCHAR) + '.' + CAST(DAY({0}) AS NVARCHAR)", fieldName);
        }

        /// <summary>
        /// double型等の少数を含む Numeric型のカラムに使用し、 小数切り捨ての結果を得る。
        /// </summary>
        /// <param name="fieldName">double型等の少数を含む Numeric型のカラム名</param>
        /// <returns></returns>
        public static string RoundDown(string fieldName)
        {
            // A nonzero third argument to ROUND truncates instead of rounding, e.g. 2.7 becomes 2
            // and -2.7 becomes -2.
            return string.Format("ROUND({0}, 0, 1)", fieldName);
        }

        /// <summary>
        /// SQLにて使用する有効なフォーマット文字列を System.Data.DataTypeから受け取った型から返す
        /// </summary>
        /// <param name="fieldName">int などの元データ</param>
        /// <param name="dataType">System.Data.SqlDbType</param>
        /// <returns></returns>
        public static string Cast(string fieldName, SqlDbType dataType)
        {
            return string.Format("CAST({0} AS {1})", fieldName, ConvertToDbTypeFromSqlDataType(dataType));
        }
        /// <summary>
        /// SQLにて使用する有効なフォーマット文字列を System.Data.DataTypeから受け取った型から返す
        /// </summary>
        /// <param name="fieldName">int などの元データ</param>
        /// <param name="dataType">System.Data.SqlDbType</param>
        /// <param name="dataSize">型のサイズ</param>
        /// <returns></returns>
        public static string Cast(string fieldName, SqlDbType dataType, int dataSize)
        {
            // The size is appended after the type name, e.g. NVarChar with 10 gives "CAST(x AS
            // NVarChar(10))"; with Variant the size is appended in the same way.
            return string.Format("CAST({0} AS {1})", fieldName, ConvertToDbTypeFromSqlDataType(dataType) + "(" + dataSize.ToString() + ")");
        }

        /// <summary>
        /// VBの Instr関数の表現。 渡した target 内に searchPattern が何文字目に含まれているかを取得できる
        /// （MS-SQLにInstr文は無いが PATINDEX を使用して表現する）
        /// </summary>
        /// <param name="target">target 内に</param>
        /// <param name="searchPattern">searchPattern が何文字目に含まれているかを取得</param>
        /// <returns></returns>
        public static string Instr(string target, string searchPattern)
        {
            // Only quotes are escaped, so %, _ and [ in the pattern keep their PATINDEX wildcard
            // meaning. The result is a one-based position, or 0 when there is no match.
            return string.Format("PATINDEX('%{0}%', {1})", EscapeLiteral(searchPattern), target);
        }

        /// <summary>
        /// SQLにおける LIKE演算子
        /// 入力用 Like 式 ワイルドカード を記述して使用する。
        /// </summary>
        /// <param name="searchPattern">"検索文字 'N'" 部分</param>
        /// <param name="wildCardChar">ワイルドカード文字</param>
        /// <returns>SQLにおける LIKE演算子 'NA%'</returns>
        public static string Like(string searchPattern, string wildCardChar)
        {
            // ワイルドカードを SQLで使用される 「%」文字に変換する
            return string.Format("LIKE '{0}'", EscapeLiteral(searchPattern.Replace(wildCardChar, "%")));
        }
        /// <summary>
        /// 渡した文字コードを任意の型表現に変形する
        /// </summary>
        /// <param name="char_Code">変形する文字コード</param>
        /// <returns></returns>
        public static string CharCode(int char_Code)
        {
            // CHAR takes the code as given; any range check is left to the server.
            return string.Format("CHAR({0})", char_Code);
        }

        /// <summary>
        /// SQLにおいてテーブルとして必要とさせる()式にて囲われた SubQueryを文法正しく表現する
        /// 現時点では単純に括弧を追加する関数
        /// </summary>
        /// <param name="subQuery">テーブルとして参照されたいSQL</param>
        /// <returns>文法正しく表現されたテーブルとしての SQL</returns>
        public static string SubQueryAsTable(string subQuery)
        {
            return string.Format("({0})", subQuery);
        }

        /// <summary>
        /// VB互換 Mid文を作成する
        /// </summary>
        /// <param name="fieldName">Mid文の対象カラム名</param>
        /// <param name="start">Mid文の先頭位置を示す、整数は MS-SQLに合わせて 1基底である事に注意。</param>
        /// <param name="length">Mid文の対象とする文字数</param>
        /// <returns></returns>
        public static string Mid(string fieldName, int start, int length)
        {
            // start is one-based, as in SQL Server's SUBSTRING.
            return string.Format("SUBSTRING({0}, {1}, {2})", fieldName, start, length);
        }

        /// <summary>
        /// ＭＳ－ＳＱＬにおけるデータ型への変換
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public static string ConvertToDbTypeFromSqlDataType(SqlDbType dataType)
        {
            // All character types are mapped to NVarChar, and Money is mapped to Decimal. Types
            // not listed, such as Date or VarBinary, use their own names; Variant becomes sql_variant.
            switch (dataType)
            {
                case SqlDbType.BigInt:
                    return "BigInt";
                case SqlDbType.TinyInt:
                    return "TinyInt";
                case SqlDbType.Bit:
                    return "Bit";
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.NText:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.VarChar:
                    return "NVarChar";
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                    return "Decimal";
                case SqlDbType.DateTime:
                    return "DateTime";
                case SqlDbType.Float:
                    return "Float";
                case SqlDbType.UniqueIdentifier:
                    return "UniqueIdentifier";
                case SqlDbType.Int:
                    return "Int";
                case SqlDbType.Real:
                    return "Real";
                case SqlDbType.SmallInt:
                    return "SmallInt";
                default:
                    return dataType == SqlDbType.Variant ? "sql_variant" : dataType.ToString();
            }
        }

        /// <summary>
        /// SQLの文字列リテラル内で使用できるよう、単一引用符をエスケープする
        /// </summary>
        /// <param name="text">エスケープする文字列</param>
        /// <returns>エスケープされた文字列</returns>
        private static string EscapeLiteral(string text)
        {
            // Null is passed through unchanged; string.Format then writes it as an empty string.
            return text == null ? null : text.Replace("'", "''");
        }
    }
}
