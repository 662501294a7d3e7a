/*
 * Stores and reads the layout settings of numbered settlement reports through stored procedures,
 * each sent as an exec statement prefixed by SQL.With("LOCK") and run through ManipulationOfDB.
 * update writes all 29 settings of one number, load_kesn reads them back into a Hashtable keyed by
 * column name, delete removes a number, and load_kesnName lists the stored reports keyed by their
 * no value. Every method is static and builds its own statement and parameters, so no state is
 * shared between calls.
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
	/// Kesn12 の概要の説明です。
	/// </summary>
	public class Kesn12
	{
		/// <summary>
		/// Deletes one settlement report's settings with DeleteSettlementNo and a single Int
		/// parameter. Any exception from ManipulationOfDB.executeQuery propagates, because the
		/// finally block adds no handling.
		/// </summary>
		static internal void delete(int no)
		{
			try
			{
				string wSQL = "";
				// @SettlementNo must match the name given to the SqlParameter below, where it is
				// written without the @.
				wSQL = "exec " + SQL.With("LOCK") + " DeleteSettlementNo @SettlementNo";
				SqlParameter[] paramList = new SqlParameter[1];
				paramList[0] = SqlDataUtil.CreateSqlParameter("SettlementNo", SqlDbType.Int, Int32.MinValue, no);
				SqlDataReader dr = ManipulationOfDB.executeQuery(wSQL, paramList);
				dr.Close();
			}
			finally
			{
			}
		}

        /// <summary>
        /// Writes every setting of one settlement report in a single UpdateSettlementNo call. The
        /// arguments, the placeholders and paramList indices 0 to 28 share one order, and that
        /// order must match the procedure's parameter order because exec binds them by position. A
        /// new setting needs a signature argument, a placeholder, a larger array and a matching
        /// read in load_kesn.
        /// </summary>
        static internal void update(int no, string title, string scale, string unit, decimal fontSize,
           short columnSeg, short columnUnit, Boolean columnHeightOff, Boolean columnHeightReset, decimal columnHeight,
           Boolean fixColumn, decimal fixColumnWidth, decimal fixColumnWidth1, decimal fixColumnWidth2, decimal fixColumnWidth3,
           short headerRange, short footerRange, Boolean headerOff, Boolean footerOff, decimal headerFooterFontSize, decimal title20Width,
           decimal title30Width, decimal columnAutoTotalWidth, decimal columnAutoCommentWidth, decimal columnAutoRemarksWidth, decimal columnHeightN,
           Boolean columnFrameMinus1, Boolean columnFrameMinus2, Boolean columnAutoSizeOff)
        {
			try
			{
				string wSQL = "";
				// The 29 placeholders here correspond index for index to the paramList entries
				// built below.
				wSQL = "exec " + SQL.With("LOCK") + " UpdateSettlementNo @SettlementNo, @Title, @Scale, @Unit, @FontSize, @ColumnSeg, @ColumnUnit, @ColumnHeightOff, @ColumnHeightReset, @ColumnHeight," +
					" @FixColumn, @FixColumnWidth, @FixColumnWidth1, @FixColumnWidth2, @FixColumnWidth3, @HeaderRange, @FooterRange, @HeaderOff, @FooterOff, @HeaderFooterFontSize, @Title20Width," +
					" @Title30Width, @ColumnAutoTotalWidth, @ColumnAutoCommentWidth, @ColumnAutoRemarksWidth, @ColumnHeightN, @ColumnFrameMinus1, @ColumnFrameMinus2, @ColumnAutoSizeOff";
				SqlParameter[] paramList = new SqlParameter[29];
				paramList[0] = SqlDataUtil.CreateSqlParameter("SettlementNo", SqlDbType.Int, Int32.MinValue, no);
				paramList[1] = SqlDataUtil.CreateSqlParameter("Title", SqlDbType.NVarChar, SqlString.Null, title);
				paramList[2] = SqlDataUtil.CreateSqlParameter("Scale", SqlDbType.NVarChar, SqlString.Null, scale);
				paramList[3] = SqlDataUtil.CreateSqlParameter("Unit", SqlDbType.NVarChar, SqlString.Null, unit);
				paramList[4] = SqlDataUtil.CreateSqlParameter("FontSize", SqlDbType.Decimal, SqlDecimal.Null, fontSize);
				// The short settings (ColumnSeg, ColumnUnit, HeaderRange, FooterRange) go as
				// SmallInt with short.MinValue as the type-specific argument. Boolean settings go
				// as Bit with SqlBoolean.Null, and decimal sizes and widths go as Decimal with
				// SqlDecimal.Null.
				paramList[5] = SqlDataUtil.CreateSqlParameter("ColumnSeg", SqlDbType.SmallInt, short.MinValue, columnSeg);
				paramList[6] = SqlDataUtil.CreateSqlParameter("ColumnUnit", SqlDbType.SmallInt, short.MinValue, columnUnit);
				paramList[7] = SqlDataUtil.CreateSqlParameter("ColumnHeightOff", SqlDbType.Bit, SqlBoolean.Null, columnHeightOff);
				paramList[8] = SqlDataUtil.CreateSqlParameter("ColumnHeightReset", SqlDbType.Bit, SqlBoolean.Null, columnHeightReset);
				paramList[9] = SqlDataUtil.CreateSqlParameter("ColumnHeight", SqlDbType.Decimal, SqlDecimal.Null, columnHeight);
				paramList[10] = SqlDataUtil.CreateSqlParameter("FixColumn", SqlDbType.Bit, SqlBoolean.Null, fixColumn);
				paramList[11] = SqlDataUtil.CreateSqlParameter("FixColumnWidth", SqlDbType.Decimal, SqlDecimal.Null, fixColumnWidth);
				paramList[12] = SqlDataUtil.CreateSqlParameter("FixColumnWidth1", SqlDbType.Decimal, SqlDecimal.Null, fixColumnWidth1);
				paramList[13] = SqlDataUtil.CreateSqlParameter("FixColumnWidth2", SqlDbType.Decimal, SqlDecimal.Null, fixColumnWidth2);
				paramList[14] = SqlDataUtil.CreateSqlParameter("FixColumnWidth3", SqlDbType.Decimal, SqlDecimal.Null, fixColumnWidth3);
				paramList[15] = SqlDataUtil.CreateSqlParameter("HeaderRange", SqlDbType.SmallInt, short.MinValue, headerRange);
				paramList[16] = SqlDataUtil.CreateSqlParameter("FooterRange", SqlDbType.SmallInt, short.MinValue, footerRange);
				paramList[17] = SqlDataUtil.CreateSqlParameter("HeaderOff", SqlDbType.Bit, SqlBoolean.Null, headerOff);
				paramList[18] = SqlDataUtil.CreateSqlParameter("FooterOff", SqlDbType.Bit, SqlBoolean.Null, footerOff);
				paramList[19] = SqlDataUtil.CreateSqlParameter("HeaderFooterFontSize", SqlDbType.Decimal, SqlDecimal.Null, headerFooterFontSize);
				paramList[20] = SqlDataUtil.CreateSqlParameter("Title20Width", SqlDbType.Decimal, SqlDecimal.Null, title20Width);
				paramList[21] = SqlDataUtil.CreateSqlParameter("Title30Width", SqlDbType.Decimal, SqlDecimal.Null, title30Width);
				paramList[22] = SqlDataUtil.CreateSqlParameter("ColumnAutoTotalWidth", SqlDbType.Decimal, SqlDecimal.Null, columnAutoTotalWidth);
				paramList[23] = SqlDataUtil.CreateSqlParameter("ColumnAutoCommentWidth", SqlDbType.Decimal, SqlDecimal.Null, columnAutoCommentWidth);
				paramList[24] = SqlDataUtil.CreateSqlParameter("ColumnAutoRemarksWidth", SqlDbType.Decimal, SqlDecimal.Null, columnAutoRemarksWidth);
				paramList[25] = SqlDataUtil.CreateSqlParameter("ColumnHeightN", SqlDbType.Decimal, SqlDecimal.Null, columnHeightN);
				paramList[26] = SqlDataUtil.CreateSqlParameter("ColumnFrameMinus1", SqlDbType.Bit, SqlBoolean.Null, columnFrameMinus1);
				paramList[27] = SqlDataUtil.CreateSqlParameter("ColumnFrameMinus2", SqlDbType.Bit, SqlBoolean.Null, columnFrameMinus2);
				paramList[28] = SqlDataUtil.CreateSqlParameter("ColumnAutoSizeOff", SqlDbType.Bit, SqlBoolean.Null, columnAutoSizeOff);
				SqlDataReader dr = ManipulationOfDB.executeQuery(wSQL, paramList);
				dr.Close();
			}
			finally
			{
			}
		}


		/// <summary>
		/// 決算書の設定を取得
		/// </summary>
		/// <param name="SettlementNo"></param>
		/// <returns></returns>
		static public Hashtable load_kesn(string SettlementNo )
		{

			// Returns an empty Hashtable when LoadSettlementNo yields no row; otherwise it reads
			// only the first row. Indexing an empty result gives null for every key.
			Hashtable  ret_table = new Hashtable();
		
			string wSQL = "";
			wSQL = "exec " + SQL.With("LOCK") + " LoadSettlementNo @SettlementNo";
			SqlParameter[] paramList = new SqlParameter[1];
			// The string number is converted by Convert.ToInt32 before the query runs: null gives
			// 0, and non-numeric text throws FormatException.
			paramList[0] = SqlDataUtil.CreateSqlParameter("SettlementNo", SqlDbType.Int, Int32.MinValue,System.Convert.ToInt32( SettlementNo));
			SqlDataReader dr = ManipulationOfDB.executeQuery(wSQL, paramList);
			try
			{
			if(dr.Read())
			{
				ret_table.Add("Title", DBHelper.getStringItem(dr,"Title"));
				ret_table.Add("Scale", DBHelper.getStringItem(dr,"Scale"));
				ret_table.Add("Unit",DBHelper.getStringItem( dr, "Unit"));
				// Decimal settings are read with getDecimalItem and SmallInt settings with
				// getSmallIntItem, mirroring the types update sends.
				ret_table.Add("FontSize",DBHelper.getDecimalItem( dr, "FontSize"));
				ret_table.Add("ColumnSeg",DBHelper.getSmallIntItem( dr, "ColumnSeg"));
				ret_table.Add("ColumnUnit",DBHelper.getSmallIntItem( dr, "ColumnUnit"));
				// Bit settings are not read the same way. ColumnHeightOff, ColumnHeightReset,
				// FixColumn, HeaderOff and FooterOff use DBHelper.getStringItem, while
				// ColumnFrameMinus1, ColumnFrameMinus2 and ColumnAutoSizeOff further down use
				// getIntItem. Code that feeds these values back into update's Boolean arguments
				// has to convert each flag according to the helper that read it.
				ret_table.Add("ColumnHeightOff", DBHelper.getStringItem(dr, "ColumnHeightOff"));
				ret_table.Add("ColumnHeightReset",DBHelper.getStringItem( dr, "ColumnHeightReset"));
				ret_table.Add("ColumnHeight",DBHelper.getDecimalItem( dr, "ColumnHeight"));
				ret_table.Add("FixColumn", DBHelper.getStringItem(dr, "FixColumn"));
				ret_table.Add("FixColumnWidth", DBHelper.getDecimalItem(dr, "FixColumnWidth"));
				ret_table.Add("FixColumnWidth1", DBHelper.getDecimalItem(dr, "FixColumnWidth1"));
				ret_table.Add("FixColumnWidth2", DBHelper.getDecimalItem(dr, "FixColumnWidth2"));
				ret_table.Add("FixColumnWidth3", DBHelper.getDecimalItem(dr, "FixColumnWidth3"));
				ret_table.Add("HeaderRange",DBHelper.getSmallIntItem( dr, "HeaderRange"));
				ret_table.Add("FooterRange",DBHelper.getSmallIntItem( dr, "FooterRange"));
				ret_table.Add("HeaderOff", DBHelper.getStringItem(dr, "HeaderOff"));
				ret_table.Add("FooterOff", DBHelper.getStringItem(dr, "FooterOff"));
				ret_table.Add("HeaderFooterFontSize",DBHelper.getDecimalItem( dr, "HeaderFooterFontSize"));
				ret_table.Add("Title20Width", DBHelper.getDecimalItem(dr, "Title20Width"));
				ret_table.Add("Title30Width", DBHelper.getDecimalItem(dr, "Title30Width"));
				ret_table.Add("ColumnAutoTotalWidth", DBHelper.getDecimalItem(dr, "ColumnAutoTotalWidth"));
				ret_table.Add("ColumnAutoCommentWidth", DBHelper.getDecimalItem(dr, "ColumnAutoCommentWidth"));
				ret_table.Add("ColumnAutoRemarksWidth", DBHelper.getDecimalItem(dr, "ColumnAutoRemarksWidth"));
                ret_table.Add("ColumnHeightN", DBHelper.getDecimalItem(dr, "ColumnHeightN"));
                ret_table.Add("ColumnFrameMinus1", DBHelper.getIntItem(dr, "ColumnFrameMinus1"));
                ret_table.Add("ColumnFrameMinus2", DBHelper.getIntItem(dr, "ColumnFrameMinus2"));
                ret_table.Add("ColumnAutoSizeOff", DBHelper.getIntItem(dr, "ColumnAutoSizeOff"));
            }
			}
			finally
			{
				dr.Close();
			}

			return ret_table;
		}

		/// <summary>
		/// Lists stored settlement reports keyed by the boxed no value. Each entry holds titleName
		/// from the name column, and the no1 and no2 columns under the keys YosanMath and
		/// KamokuShow. The JikanHyou listing, by contrast, keeps them as no1 and no2.
		/// </summary>
		static public Hashtable load_kesnName()
		{

			Hashtable data = new Hashtable();

			string wSQL = "";
			wSQL = "exec " + SQL.With("LOCK") + " LoadSettlementName";
			Hashtable paramList = new Hashtable();
			SqlDataReader dr = ManipulationOfDB.executeQuery(wSQL, paramList);
			try
			{
			while(dr.Read())
			{  
				Hashtable item = new Hashtable();
				item.Add("titleName",DBHelper.getStringItem(dr,"name"));
				item.Add("YosanMath",DBHelper.getIntItem(dr,"no1"));
				item.Add("KamokuShow",DBHelper.getIntItem(dr,"no2"));
				
				// Hashtable.Add throws ArgumentException when two rows share the same no value.
				data.Add(DBHelper.getIntItem(dr,"no"),item);
			}
			}
			finally
			{
				dr.Close();
			}
			dr = null;

			return data;
		}
	}
}
