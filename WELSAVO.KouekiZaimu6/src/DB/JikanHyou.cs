/*
 * Stores and reads the layout settings of numbered timetable-style reports through stored
 * procedures, each sent as an exec statement prefixed by SQL.With("LOCK") and run through
 * ManipulationOfDB1. update writes all 33 settings of one number, load_JikanHyou reads that record
 * back into a Hashtable keyed mostly by column name, delete removes a number, and
 * load_JikanHyouName lists every stored report keyed by its page value. Save sends ten titles
 * taken from controlData1.status.dispData and returns the bit the procedure reports through an
 * output parameter. All methods are static and share no state.
 */
using System.Collections;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using WELSAVO.Utility;

namespace WELSAVO.KouekiZaimu6.DB
{
	/// <summary>
	/// JikanHyou の概要の説明です。
	/// </summary>
	public class JikanHyou
	{
		/// <summary>
		/// Removes the stored settings of one report number by running DeleteJikanHyouNo with a
		/// single Int parameter. Nothing is returned, and any exception from
		/// ManipulationOfDB1.executeUpdateQuery reaches the caller because the finally block adds
		/// no handling.
		/// </summary>
		static internal void delete(int no)
		{
			try
			{
				string wSQL = "";
				// The placeholder @JikanHyouNo must carry the same name as the SqlParameter built
				// below, which is given there without the @.
				wSQL = "exec " + SQL.With("LOCK") + " DeleteJikanHyouNo @JikanHyouNo";
				SqlParameter[] paramList = new SqlParameter[1];
				// CreateSqlParameter takes the name, the SQL type, a value specific to that type
				// (here Int32.MinValue) and the actual value; every call in these classes follows
				// the same four-argument pattern.
				paramList[0] = SqlDataUtil.CreateSqlParameter("JikanHyouNo", SqlDbType.Int, Int32.MinValue, no);
				ManipulationOfDB1.executeUpdateQuery(wSQL, paramList);
			}
			finally
			{
			}
		}

        /// <summary>
        /// Writes every layout setting of one report number in one UpdateJikanHyouNo call. The 33
        /// arguments map one to one, in signature order, onto the placeholders and the paramList
        /// entries. Adding a setting therefore means changing all three together, plus a matching
        /// read in load_JikanHyou so the value can be loaded again.
        /// </summary>
        static internal void update(int no, string title, string scale, int titleForm, string ComTitle, decimal ComTitleSize,
            int UpperLeft, short Upper, int UpperRight, int LeftDate, short HighDate,
            decimal ColWidth, decimal RowHeight, decimal Margin, short Repeat, Boolean MarginTop,
            Boolean MarginHorSame, decimal MarginRight, decimal MarginBottom, decimal MarginLeft,
            long PaperSizeWidth, long PaperSizeHeight, short ToJikan, decimal MirrMore, int Orientation, int Jihi,
            int RightDown, int BottomUp, int RightAlign, int unitint, string unitstr, int halfs, int recompute)
        {
            try
            {
                string wSQL = "";
                // exec binds these arguments by position, so the placeholders must follow the
                // procedure's own parameter order; reordering this text alone would put each value
                // into the wrong parameter.
                wSQL = "exec " + SQL.With("LOCK") + " UpdateJikanHyouNo @JikanHyouNo, @JikanHyouTitle, @Scale, @TitleForm, @ComTitle, @ComTitleSize," +
                " @UpperLeft, @Upper, @UpperRight, @LeftDate, @HighDate, @ColWidth, @RowHeight, @Margin, @Repeat, @MarginTop,@MarginHorSame," +
                " @MarginRight, @MarginBottom, @MarginLeft,@PaperSizeWidth, @PaperSizeHeight, @ToJikan, @MirrMore, @Orientation, @Jihi," +
                " @RightDown, @BottomUp, @RightAlign, @unitint, @unitstr, @halfs, @recompute";
                // The length 33 must equal the number of placeholders, filled as indices 0 to 32.
                SqlParameter[] paramList = new SqlParameter[33];
                paramList[0] = SqlDataUtil.CreateSqlParameter("JikanHyouNo", SqlDbType.Int, int.MinValue, no);
                paramList[1] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle", SqlDbType.NVarChar, SqlString.Null, title);
                paramList[2] = SqlDataUtil.CreateSqlParameter("Scale", SqlDbType.NVarChar, SqlString.Null, scale);
                paramList[3] = SqlDataUtil.CreateSqlParameter("TitleForm", SqlDbType.Int, int.MinValue, titleForm);
                paramList[4] = SqlDataUtil.CreateSqlParameter("ComTitle", SqlDbType.NVarChar, SqlString.Null, ComTitle);
                paramList[5] = SqlDataUtil.CreateSqlParameter("ComTitleSize", SqlDbType.Decimal, SqlDecimal.Null, ComTitleSize);
                paramList[6] = SqlDataUtil.CreateSqlParameter("UpperLeft", SqlDbType.Int, int.MinValue, UpperLeft);
                paramList[7] = SqlDataUtil.CreateSqlParameter("Upper", SqlDbType.SmallInt, 0, Upper);
                paramList[8] = SqlDataUtil.CreateSqlParameter("UpperRight", SqlDbType.Int, int.MinValue, UpperRight);
                paramList[9] = SqlDataUtil.CreateSqlParameter("LeftDate", SqlDbType.Int, int.MinValue, LeftDate);
                paramList[10] = SqlDataUtil.CreateSqlParameter("HighDate", SqlDbType.SmallInt, 0, HighDate);
                paramList[11] = SqlDataUtil.CreateSqlParameter("ColWidth", SqlDbType.Decimal, SqlDecimal.Null, ColWidth);
                paramList[12] = SqlDataUtil.CreateSqlParameter("RowHeight", SqlDbType.Decimal, SqlDecimal.Null, RowHeight);
                paramList[13] = SqlDataUtil.CreateSqlParameter("Margin", SqlDbType.Decimal, SqlDecimal.Null, Margin);
                paramList[14] = SqlDataUtil.CreateSqlParameter("Repeat", SqlDbType.SmallInt, 0, Repeat);
                // MarginTop and MarginHorSame arrive as Boolean and are sent as Bit, but
                // load_JikanHyou reads both back through DBHelper.getIntItem, not as Boolean.
                paramList[15] = SqlDataUtil.CreateSqlParameter("MarginTop", SqlDbType.Bit, 0, MarginTop);
                paramList[16] = SqlDataUtil.CreateSqlParameter("MarginHorSame", SqlDbType.Bit, false, MarginHorSame);
                paramList[17] = SqlDataUtil.CreateSqlParameter("MarginRight", SqlDbType.Decimal, SqlDecimal.Null, MarginRight);
                paramList[18] = SqlDataUtil.CreateSqlParameter("MarginBottom", SqlDbType.Decimal, SqlDecimal.Null, MarginBottom);
                paramList[19] = SqlDataUtil.CreateSqlParameter("MarginLeft", SqlDbType.Decimal, 0m, MarginLeft);
                // The two paper sizes are sent as BigInt and read back by load_JikanHyou through
                // getLongItem.
                paramList[20] = SqlDataUtil.CreateSqlParameter("PaperSizeWidth", SqlDbType.BigInt, long.MinValue, PaperSizeWidth);
                paramList[21] = SqlDataUtil.CreateSqlParameter("PaperSizeHeight", SqlDbType.BigInt, long.MinValue, PaperSizeHeight);
                paramList[22] = SqlDataUtil.CreateSqlParameter("ToJikan", SqlDbType.Decimal, 0m, ToJikan);
                paramList[23] = SqlDataUtil.CreateSqlParameter("MirrMore", SqlDbType.Decimal, 0m, MirrMore);
                paramList[24] = SqlDataUtil.CreateSqlParameter("Orientation", SqlDbType.Int, 0, Orientation);
                paramList[25] = SqlDataUtil.CreateSqlParameter("Jihi", SqlDbType.Int, 0, Jihi);
                paramList[26] = SqlDataUtil.CreateSqlParameter("RightDown", SqlDbType.Int, 0, RightDown);
                paramList[27] = SqlDataUtil.CreateSqlParameter("BottomUp", SqlDbType.Int, 0, BottomUp);
                paramList[28] = SqlDataUtil.CreateSqlParameter("RightAlign", SqlDbType.Int, 0, RightAlign);
                paramList[29] = SqlDataUtil.CreateSqlParameter("unitint", SqlDbType.Int, 0, unitint);
                // load_JikanHyou returns the columns UnitNo and UnitName under the keys unitint
                // and unitstr, the same names used for these two parameters.
                paramList[30] = SqlDataUtil.CreateSqlParameter("unitstr", SqlDbType.NVarChar, SqlString.Null, unitstr);
                paramList[31] = SqlDataUtil.CreateSqlParameter("halfs", SqlDbType.Int, 0, halfs);
                paramList[32] = SqlDataUtil.CreateSqlParameter("recompute", SqlDbType.Int, 0, recompute);
                ManipulationOfDB1.executeUpdateQuery(wSQL, paramList);
            }
            finally
            {
            }
        }

		/// <summary>
		/// Reads one report's settings by number into a Hashtable. If LoadJikanHyouNo returns no
		/// row, the table comes back empty, and indexing it gives null for every key. Only the
		/// first row is read. MarginLeft alone is taken straight from the reader: a DBNull value
		/// becomes the boxed int 0, and any other value is stored as the raw column object, so its
		/// boxed type follows the column rather than a helper.
		/// </summary>
		static public Hashtable load_JikanHyou(string JikanHyouNo )
		{

			Hashtable  ret_table = new Hashtable();
		
			string wSQL = "";
			wSQL = "exec " + SQL.With("LOCK") + " LoadJikanHyouNo @JikanHyouNo";
			SqlParameter[] paramList = new SqlParameter[1];
			// The string number goes through Convert.ToInt32 before the query runs: a null string
			// gives 0, non-numeric text throws FormatException, and a value outside the Int32
			// range throws OverflowException.
			paramList[0] = SqlDataUtil.CreateSqlParameter("JikanHyouNo", SqlDbType.Int, Int32.MinValue,System.Convert.ToInt32( JikanHyouNo));
			SqlDataReader dr = ManipulationOfDB1.executeQuery(wSQL, paramList);
			try
			{
			if(dr.Read())
			{
				// Keys match column names except unitint and unitstr further down. The reader
				// helper differs from column to column (DBHelper or SqlDataUtil), so each stored
				// value's type follows the helper that read it.
				ret_table.Add("JikanHyouTitle", DBHelper.getStringItem(dr, "JikanHyouTitle"));  
				ret_table.Add("Scale", SqlDataUtil.GetString(dr, "Scale")); 
				ret_table.Add("TitleForm", DBHelper.getIntItem(dr,"TitleForm"));
				ret_table.Add("ComTitle", DBHelper.getStringItem(dr, "ComTitle"));
		        ret_table.Add("ComTitleSize", SqlDataUtil.GetDecimal(dr, "ComTitleSize"));
		        ret_table.Add("UpperLeft", DBHelper.getIntItem(dr, "UpperLeft"));
		        ret_table.Add("Upper", DBHelper.getIntItem(dr, "Upper"));
		        ret_table.Add("UpperRight", DBHelper.getIntItem(dr, "UpperRight"));
		        ret_table.Add("LeftDate", DBHelper.getIntItem(dr, "LeftDate"));
		        ret_table.Add("ColWidth", SqlDataUtil.GetDecimal(dr, "ColWidth"));
		        ret_table.Add("RowHeight", SqlDataUtil.GetDecimal(dr, "RowHeight"));
		        ret_table.Add("Margin", SqlDataUtil.GetDecimal(dr, "Margin"));
		        ret_table.Add("Repeat", DBHelper.getSmallIntItem(dr, "Repeat"));
		        ret_table.Add("MarginTop", DBHelper.getIntItem(dr, "MarginTop"));
		        ret_table.Add("MarginHorSame", DBHelper.getIntItem(dr, "MarginHorSame"));
		        ret_table.Add("MarginRight", SqlDataUtil.GetDecimal(dr, "MarginRight"));
		        ret_table.Add("MarginBottom", SqlDataUtil.GetDecimal(dr, "MarginBottom"));
				//↓2002.5.22. とりあえず例外対応。DBはNUllではないはず
				if(dr["MarginLeft"].GetType().Name != "DBNull")
					ret_table.Add("MarginLeft", dr["MarginLeft"]);
				else
					ret_table.Add("MarginLeft",0);

		        ret_table.Add("PaperSizeWidth", DBHelper.getLongItem(dr, "PaperSizeWidth"));
		        ret_table.Add("PaperSizeHeight", DBHelper.getLongItem(dr, "PaperSizeHeight"));
		        ret_table.Add("ToJikan", DBHelper.getSmallIntItem(dr, "ToJikan"));
		        ret_table.Add("MirrMore", SqlDataUtil.GetDecimal(dr, "MirrMore"));
		        ret_table.Add("Orientation", DBHelper.getIntItem(dr, "Orientation"));
		        ret_table.Add("Jihi", DBHelper.getIntItem(dr, "Jihi"));
		        ret_table.Add("RightDown", DBHelper.getIntItem(dr, "RightDown"));
		        ret_table.Add("BottomUp", DBHelper.getIntItem(dr, "BottomUp"));
		        ret_table.Add("HighDate", DBHelper.getIntItem(dr, "HighDate"));
		        // UnitNo and UnitName are stored under the keys unitint and unitstr, the parameter
		        // names update takes, so a loaded table can be passed back to update key by key.
		        ret_table.Add("unitint", DBHelper.getIntItem(dr, "UnitNo"));
		        ret_table.Add("unitstr", DBHelper.getStringItem(dr, "UnitName"));
		        ret_table.Add("halfs", DBHelper.getIntItem(dr, "halfs"));

		        ret_table.Add("recompute", DBHelper.getIntItem(dr, "recompute"));

			}
			}
			finally
			{
				dr.Close();
			}

			return ret_table;
		}

		/// <summary>
		/// Lists every stored report as a Hashtable keyed by the boxed page value. Each entry is a
		/// nested Hashtable holding titleName, no1 and no2. LoadJikanHyouName takes no parameters,
		/// so an empty Hashtable fills the parameter argument.
		/// </summary>
		static public Hashtable load_JikanHyouName()
		{

			Hashtable data = new Hashtable();

			string wSQL = "";
			wSQL = "exec " + SQL.With("LOCK") + " LoadJikanHyouName";
			Hashtable paramList = new Hashtable();
			SqlDataReader dr = ManipulationOfDB1.executeQuery(wSQL, paramList);
			try
			{
			while(dr.Read())
			{  
				Hashtable item = new Hashtable();
				item.Add("titleName",DBHelper.getStringItem(dr,"name"));
				item.Add("no1", DBHelper.getIntItem(dr, "no1"));
				item.Add("no2",DBHelper.getIntItem(dr,"no2"));
				
				// Hashtable.Add throws ArgumentException on a repeated key, so two rows with the
				// same page make the method throw.
				data.Add(DBHelper.getIntItem(dr,"page"),item);
			}
			}
			finally
			{
				dr.Close();
			}
			dr = null;

			return data;       
		}

		/// <summary>
		/// 資金分析表を保存する
		/// </summary>
		/// <returns></returns>
		static internal bool Save(int no)
		{
			// Sends ten titles to UpdateJikanHyouSettings and returns the bit the procedure writes
			// to @ret. The titles come from controlData1.status.dispData under the keys
			// JikanHyouTitle1 to JikanHyouTitle10, each turned into text with ToString. ret starts
			// false and is replaced by the value executeQuery hands back.
			string wSQL = "";
			bool ret = false;
     
			//設定の保存
			wSQL = "";
			wSQL = "exec " + SQL.With("LOCK") + " UpdateJikanHyouSettings @ret output,@JikanHyouTitle1,@JikanHyouTitle2,@JikanHyouTitle3,@JikanHyouTitle4,@JikanHyouTitle5,@JikanHyouTitle6,@JikanHyouTitle7,@JikanHyouTitle8,@JikanHyouTitle9,@JikanHyouTitle10";
			SqlParameter[] paramList = new SqlParameter[11];
			paramList = new SqlParameter[11];
			// @ret is the first argument and is marked Output, matching the "@ret output" clause
			// in the statement. Its initial value is the false held in ret.
			paramList[0] = SqlDataUtil.CreateSqlParameter("@ret", SqlDbType.Bit, SqlBoolean.Null, ret);
			paramList[0].Direction = ParameterDirection.Output;
			paramList[1] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle1", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle1"].ToString());
			paramList[2] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle2", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle2"].ToString());
			paramList[3] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle3", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle3"].ToString());
			paramList[4] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle4", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle4"].ToString());
			paramList[5] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle5", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle5"].ToString());
			paramList[6] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle6", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle6"].ToString());
			paramList[7] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle7", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle7"].ToString());
			paramList[8] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle8", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle8"].ToString());
			paramList[9] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle9", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle9"].ToString());
			paramList[10] = SqlDataUtil.CreateSqlParameter("JikanHyouTitle10", SqlDbType.NVarChar, SqlString.Null, controlData1.status.dispData["JikanHyouTitle10"].ToString());
			// This executeQuery overload returns the output bit through its out argument, and that
			// bit becomes the method's result.
			ManipulationOfDB1.executeQuery(wSQL, paramList, out ret);

			return ret;
		}
	}
}
