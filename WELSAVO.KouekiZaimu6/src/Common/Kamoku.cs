/*
 * Holds the M科目 rows for one year in memory and answers name lookups by ID from them. Initialize
 * fills the table through the table adapter and must run before any lookup; until then every
 * lookup finds nothing. The three list methods build fixed pairs of ID and name for drop-downs by
 * calling GetKamokuName once per ID, so each ID missing from the loaded year yields an empty name
 * and its own error dialog. The object owns its dataset and adapter and releases both in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 科目の操作を格納した共通クラスです。
    /// </summary>
    public sealed class Kamoku:IDisposable
    {
        /// <summary>
        /// DataSet（科目）
        /// </summary>
        private DsKamoku dsKamoku = new DsKamoku();

        /// <summary>
        /// テーブルアダプター（科目）
        /// </summary>
        private Data.DsKamokuTableAdapters.M科目TableAdapter ta = new Data.DsKamokuTableAdapters.M科目TableAdapter();

        /// <summary>
        /// 科目データセットを初期化します
        /// </summary>
        /// <param name="year">年</param>
        public void Initialize(Int16 year)
        {
            // Lookups read only the rows this call leaves in M科目; none of the lookup methods goes
            // back to the adapter.
            ta.FillByYear(dsKamoku.M科目, year);
        }

        /// <summary>
        /// 指定したＩＤの科目名を返します
        /// </summary>
        /// <param name="id">科目ＩＤ</param>
        /// <returns>科目名</returns>
        public string GetKamokuName(string id)
        {
            // Callers get this empty string when no row can be read for the ID.
            string retval = string.Empty;

            try
            {
                // This scans the table in order, so when several rows share the ID the first one
                // is used; when none matches, First throws InvalidOperationException, which is
                // caught below.
                retval = dsKamoku.M科目.Where(x => x.科目ID == id).First().名称;
            }
            catch(Exception ex)
            {
                // The error is shown and then swallowed, so the user sees the miss but the caller
                // only sees the empty result.
                MessageDialog.ShowError(ex.Message);
            }
            
            return retval;
        }

        /// <summary>
        /// 科目ＩＤの頭が「A」のデータセットを取得します。
        /// </summary>
        /// <returns>頭が「A」のデータセット</returns>
        public List<KeyValuePair<string,string>> GetKamokuFirstCharA()
        {
            // Each pair is an ID with its looked-up name, in fixed order; eleven lookups run per
            // call.
            return new List<KeyValuePair<string, string>>() { 
                new KeyValuePair<string, string>("A", GetKamokuName("A")), 
                new KeyValuePair<string, string>("B", GetKamokuName("B")), 
                new KeyValuePair<string, string>("C", GetKamokuName("C")), 
                new KeyValuePair<string, string>("D", GetKamokuName("D")), 
                new KeyValuePair<string, string>("E", GetKamokuName("E")), 
                new KeyValuePair<string, string>("F", GetKamokuName("F")), 
                new KeyValuePair<string, string>("G", GetKamokuName("G")),
                new KeyValuePair<string, string>("H", GetKamokuName("H")), 
                new KeyValuePair<string, string>("J", GetKamokuName("J")), 
                new KeyValuePair<string, string>("K", GetKamokuName("K")), 
                new KeyValuePair<string, string>("W", GetKamokuName("W"))
            };
        }

        /// <summary>
        /// 科目ＩＤの頭が「B」のデータセットを取得します。
        /// </summary>
        /// <returns>頭が「B」のデータセット</returns>
        public List<KeyValuePair<string, string>> GetKamokuFirstCharB()
        {
            // Eight pairs: A and B, then L through Q.
            return new List<KeyValuePair<string, string>>() { 
                new KeyValuePair<string, string>("A", GetKamokuName("A")), 
                new KeyValuePair<string, string>("B", GetKamokuName("B")), 
                new KeyValuePair<string, string>("L", GetKamokuName("L")), 
                new KeyValuePair<string, string>("M", GetKamokuName("M")), 
                new KeyValuePair<string, string>("N", GetKamokuName("N")), 
                new KeyValuePair<string, string>("O", GetKamokuName("O")), 
                new KeyValuePair<string, string>("P", GetKamokuName("P")), 
                new KeyValuePair<string, string>("Q", GetKamokuName("Q")), 
            };
        }

        /// <summary>
        /// 科目ＩＤの頭が全てのデータセットを取得します。
        /// </summary>
        /// <returns>全ての頭のデータセット</returns>
        public List<KeyValuePair<string, string>> GetKamokuFirstCharALL()
        {
            // Every ID from the two lists above, 17 pairs in letter order from A to W.
            return new List<KeyValuePair<string, string>>() { 
                new KeyValuePair<string, string>("A", GetKamokuName("A")), 
                new KeyValuePair<string, string>("B", GetKamokuName("B")), 
                new KeyValuePair<string, string>("C", GetKamokuName("C")), 
                new KeyValuePair<string, string>("D", GetKamokuName("D")), 
                new KeyValuePair<string, string>("E", GetKamokuName("E")), 
                new KeyValuePair<string, string>("F", GetKamokuName("F")), 
                new KeyValuePair<string, string>("G", GetKamokuName("G")),
                new KeyValuePair<string, string>("H", GetKamokuName("H")), 
                new KeyValuePair<string, string>("J", GetKamokuName("J")), 
                new KeyValuePair<string, string>("K", GetKamokuName("K")), 
                new KeyValuePair<string, string>("L", GetKamokuName("L")),
                new KeyValuePair<string, string>("M", GetKamokuName("M")), 
                new KeyValuePair<string, string>("N", GetKamokuName("N")), 
                new KeyValuePair<string, string>("O", GetKamokuName("O")), 
                new KeyValuePair<string, string>("P", GetKamokuName("P")), 
                new KeyValuePair<string, string>("Q", GetKamokuName("Q")),
                new KeyValuePair<string, string>("W", GetKamokuName("W"))
            };
        }

        #region "IDisposable メンバー"

        /// <summary>
        /// Both fields are created along with the object, and this releases the adapter and the
        /// dataset that hold the loaded rows.
        /// </summary>
        public void Dispose()
        {
            if (ta != null)
            {
                ta.Dispose();
            }
            if(dsKamoku != null)
            {
                dsKamoku.Dispose();
            }
        }

        #endregion
    }
}
