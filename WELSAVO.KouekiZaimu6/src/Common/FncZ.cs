/*
 * Shared helpers for the accounting screens. One group manages a lock table, S処理中: UseFlgOnZ
 * inserts rows inside one transaction, UseFlgCheckZ tests for a row and UseFlgOffZ deletes rows.
 * Other groups cover consumption-tax checks and amounts that all pass through SetRounding,
 * fiscal-year date building, Japanese-era date text, file and size helpers, GrapeCity date-control
 * setup, and conversions of enums, lists and colors into DataTables, lists and OLE values. The
 * class holds no state, and locks exist only as database rows, so each successful UseFlgOnZ needs
 * a matching UseFlgOffZ. Several helpers show a message dialog and return false, zero or an empty
 * value instead of throwing, so callers must check what they return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Transactions;
using System.Globalization;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// VB6のModuleに当たるクラスを念のため.NETでも作成
    /// </summary>
    public static class FncZ
    {
        /// <summary>
        /// InternetGetConnectedState from wininet reports whether the machine has a network
        /// connection; IsInterNetConnect reads only its return value.
        /// </summary>
        [DllImport("wininet.dll",CharSet = CharSet.Ansi)]
        private static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);


        /// <summary>
        /// 排他チェック
        /// </summary>
        /// <returns>使用禁止アイテムが、0ならtrue; それ以外はfalse</returns>
        public static bool UseFlgCheckZ(string ProcName)
        {
            int iCount = 0;
            using (var ta = new WELSAVO.KouekiZaimu6.Data.DsDisposalTableAdapters.S処理中TableAdapter()) 
            {
                // Any row the adapter query counts for ProcName makes the result false, whichever
                // screen inserted it.
                iCount = (int)ta.GetCountSyori(ProcName);
            }
            return (iCount == 0);
        }
        /// <summary>
        /// 排他ON
        /// </summary>
        /// <param name="ProcName">処理画面名</param>
        /// <returns></returns>
        public static bool UseFlgOnZ(string ProcName)
        {
            // The screen name doubles as the single lock name, so the lock row and the error
            // message both use ProcName.
            return UseFlgOnZ(ProcName, new string[] { ProcName });
        }
        /// <summary>
        /// 排他ON
        /// </summary>
        /// <param name="ProcName">処理画面名</param>
        /// <param name="strSyoriName">排他したい処理</param>
        /// <returns></returns>
        public static bool UseFlgOnZ(string ProcName, string[] strSyoriName)
        {
            bool ret = false;

            // The connection is opened inside the TransactionScope, so it enlists in that
            // transaction and all inserts of the loop commit together or not at all.
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Configuration.GetConnectionString()))
            using (TransactionScope tscObj = new TransactionScope())
            {
                try
                {
                    cn.Open();
                    // For a string[] the bounds are 0 and Length-1, so every name is tried in
                    // order; an empty array skips the loop and still returns true.
                    for (int iLoop = strSyoriName.GetLowerBound(0); iLoop <= strSyoriName.GetUpperBound(0); iLoop++)
                    {
                        string sql = string.Empty;
                        sql = "IF NOT EXISTS"
                            + " (SELECT * FROM S処理中 WHERE 処理名 = '{0}')"
                            + " BEGIN"
                            + " INSERT INTO S処理中(処理名, 日時)"
                            + " VALUES('{0}',"
                            + " GETDATE())"
                            + " END";
                        // A null name becomes an empty string, and single quotes are doubled so
                        // the name stays inside the '{0}' literals of the SQL text; for example,
                        // a'b becomes a''b.
                        string syoriName = (strSyoriName[iLoop] ?? string.Empty).Replace("'", "''");
                        // When the name already has a row, IF NOT EXISTS skips the INSERT and no
                        // row is affected. The count is then below 1, and the throw leaves the
                        // scope before Complete, so names inserted earlier in the loop are rolled
                        // back too.
                        if (new System.Data.SqlClient.SqlCommand(string.Format(sql, syoriName), cn).ExecuteNonQuery() < 1)
                        {
                            throw new Exception(string.Format("[{0}] 現在他で使用中です\r\n", ProcName)
                                + "この処理を同時に実行する事はできません");
                        }
                    }
                    // Reached only when every name was newly inserted; leaving the scope without
                    // Complete rolls the inserts back.
                    tscObj.Complete();
                    ret = true;
                }
                catch (Exception ex)
                {
                    tscObj.Dispose();
                    // Both the conflict message and any SQL error are shown here, and the method
                    // returns false.
                    MessageDialog.ShowError(ex.Message);
                }
            }    
            return ret;
        }
        /// <summary>
        /// Releases the lock taken by the single-name UseFlgOnZ, whose lock name is the screen name
        /// itself.
        /// </summary>
        public static bool UseFlgOffZ(string ProcName)
        {
            return UseFlgOffZ(new string[] { ProcName });
        }
        /// <summary>
        /// 排他OFF
        /// </summary>
        /// <param name="strSyoriName">解除する処理名</param>
        public static bool UseFlgOffZ(string[] strSyoriName)
        {
            // Names are deleted one at a time; an exception stops the loop, shows its message and
            // returns false.
            try
            {
                using (var ta = new WELSAVO.KouekiZaimu6.Data.DsDisposalTableAdapters.S処理中TableAdapter())
                {
                    for (int iLoop = strSyoriName.GetLowerBound(0); iLoop <= strSyoriName.GetUpperBound(0); iLoop++)
                    {
                        ta.DeleteWhereName(strSyoriName[iLoop]);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 消費税の計算対象かどうかを判別
        /// </summary>
        /// <param name="id"></param>
        /// <returns>true=計算対象 false=非対象</returns>
        public static bool NeedCalcTax(int id)
        {
            //負数は除外
            if (id <= 0)
                return false;

            //非課税
            if (12 <= id && id <= 25)
                return false;
            // Besides 12–25, the single ids 58, 80, 99, 180 and 280 and the ranges 122–125 and
            // 222–225 are excluded. For example, 123 gives false, while 126 and 300 give true.
            if (id == 58 || id == 80 || id == 99)
                return false;
            if (122 <= id && id <= 125)
                return false;
            if (id == 180)
                return false;
            if (222 <= id && id <= 225)
                return false;
            if (id == 280)
                return false;

            // Every other positive id counts, including ids that GetTaxPercent maps to 0 (for
            // example 100), so true here can still lead to zero tax.
            return true;
        }

        /// <summary>
        /// 内税を抽出
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="id"></param>
        /// <param name="fraction"></param>
        /// <returns></returns>
        public static decimal CalcStaxInner(decimal amount, int id, RoundType fraction)
        {
            // For a tax-inclusive amount the tax part is amount × p ÷ (100 + p). For example,
            // 1,080 at id 61 (8%) gives 1,080 × 8 ÷ 108 = 80 before rounding to whole units.
            int percent = GetTaxPercent(id);

            return SetRounding((amount * percent) / (100 + percent), fraction);
        }

        public static decimal CalcStax(decimal amount, int id, RoundType fraction)
        {
            int percent = GetTaxPercent(id);

            // For a tax-exclusive amount the tax is amount × p ÷ 100. For example, 1,234 at id 205
            // (10%) gives 123.4, which Floor turns into 123, Ceiling into 124 and Round into 123.
            return SetRounding((amount * percent) / 100, fraction);
        }

        /// <summary>
        /// Maps an id to a percentage by range: 10, 11, 31–45 and 50–57 give 5; 5, 6, 61–75, 90–97
        /// and 105–199 give 8; 205 and above give 10. Every other id, including 0 and negatives,
        /// gives 0, and the first matching branch wins.
        /// </summary>
        public static int GetTaxPercent(int id)
        {
            int percent = 0;

            if (id == 10 ||
                id == 11 ||
                (31 <= id && id <= 45) ||
                (50 <= id && id <= 57))
            {
                percent = 5;
            }
            else if (id == 5 ||
                id == 6 ||
                (61 <= id && id <= 75) ||
                (90 <= id && id <= 97))
            {
                percent = 8;
            }
            else if (105 <= id && id <= 199)
            {
                percent = 8;
            }
            else if (205 <= id)
            {
                percent = 10;
            }

            return percent;
        }

        /// <summary>
        /// 科目の消費税を使用しているかどうかのラベルテキストを取得
        /// </summary>
        /// <param name="ZeiID"></param>
        /// <param name="Haibun"></param>
        /// <returns></returns>
        public static string GetUseSyouhizeiType(SyouhizeiType ZeiID, SyouhizeiHaibunType Haibun)
        {
            // Non gives no label and Kani shows its own label; any other tax type shows the label
            // of the distribution setting. GetLabel needs a LabeledEnumAttribute on whichever
            // value is passed.
            if (ZeiID == SyouhizeiType.Non)
            {
                return string.Empty;
            }

            //簡易課税
            if (ZeiID == SyouhizeiType.Kani)
            {
                return LabeledEnumAttribute.GetLabel(ZeiID);
            }

            //⇒課税(配賦なし)・課税(配賦あり)
            return LabeledEnumAttribute.GetLabel(Haibun);
        }

        public static string GenerateWhereJigyoKbn(SegType Seg, int inId)
        {
            // Builds a WHERE fragment on 事業区分ID for inline SQL. An inId of 0 or SegType.Non
            // selects every row of M事業区分. Otherwise, (KaikeiKbn, 3) for example gives "事業区分ID IN
            // (SELECT ID FROM M事業区分 WHERE 会計区分ID = 3)"; because inId is an int, it is written as a
            // plain number.
            if (inId == 0 || Seg == SegType.Non)
                return string.Format("事業区分ID IN (SELECT ID FROM M事業区分)");

            switch (Seg)
            {
                case SegType.JigyoKbn:
                    return string.Format("事業区分ID = {0}", inId);
                case SegType.KaikeiKbn:
                    return string.Format("事業区分ID IN (SELECT ID FROM M事業区分 WHERE 会計区分ID = {0})", inId);
                case SegType.JigyoGroup:
                    return string.Format("事業区分ID IN (SELECT ID FROM M事業区分 WHERE GroupID = {0})", inId);
                default:
                    return string.Format("事業区分ID IN (SELECT ID FROM M事業区分)");
            }
        }

        /// <summary>
        /// 仕訳データ容量取得 
        /// </summary>
        /// <returns>単位:MB</returns>
        public static float GetFileSumByte()
        {
            // ret stays 0 when the sum is null, when the query fails, or when the table is empty,
            // because First throws in that case and the general catch handles it.
            float ret = 0;
            using (var ds = new Data.DsSlip())
            using (var ta = new Data.DsSlipTableAdapters.JournalFileSumByteTableAdapter())
            {
                try
                {
                    ta.Fill(ds.JournalFileSumByte);
                    var row = ds.JournalFileSumByte.First();
                    if (!row.IsSumFileSizeNull()) ret = row.SumFileSize;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    //sqlからのエラー番号を見てどんな状態のエラーか判断して、
                    //それに応じたメッセージを紹介させるとよい。
                    if (ex.Number == -2)
                    {
                        // Number -2 is the SqlClient timeout code, so the user is asked to retry
                        // later instead of seeing the raw error text.
                        MessageDialog.ShowError(
                            "データベースが応答していません。2～3分後に再度実行してください。"
                            );
                    }
                    else
                    {
                        MessageDialog.ShowError(
                            "データの取得に失敗しました。\r\n" + ex.Message
                            );
                    }
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(
                        "データの取得に失敗しました。\r\n" + ex.Message
                        );
                }
            }

            return ret;
        }

        #region "ファイル操作"
        /// <summary>
        /// ファイルをコピーする
        /// </summary>
        /// <param name="sFromPath">コピー元ファイルのフルパス</param>
        /// <param name="sToPath">コピー先ファイルのフルパス</param>
        /// <param name="bOverWrite">上書きするかどうか</param>
        /// <returns>[戻り値] 処理成功ならTrue、そうでない場合False</returns>
        public static bool FileCopy(string sFromPath, string sToPath, bool bOverWrite)
        {
            try
            {
                // With bOverWrite false, an existing target raises IOException; it is shown in the
                // dialog and the method returns false.
                File.Copy(sFromPath, sToPath, bOverWrite);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "例外", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="sFilePath">削除するファイルのフルパス</param>
        public static void FileDelete(string sFilePath)
        {
            // Exceptions are not caught here and reach the caller; File.Delete does not throw when
            // the file is simply absent.
            File.Delete(sFilePath);
        }

        /// <summary>
        /// 指定したファイルパスからファイル名だけ取り出す
        /// </summary>
        /// <param name="sFilePath">ファイルのパス（フルパス）</param>
        /// <returns>[戻り値] 指定したパスのファイル名</returns>
        public static string ExtractFileName(string sFilePath)
        {
            return Path.GetFileName(sFilePath);
        }

        /// <summary>
        /// 指定したディレクトリを作成する（ディレクトリが既存の場合、何も実行しない）
        /// </summary>
        /// <param name="sDir">作成するディレクトリ</param>
        /// <returns>[戻り値] True（成功）、False（失敗）</returns>
        public static bool MakeDirectory(string sDir)
        {
            try
            {
                // CreateDirectory also creates any missing parent folders and does nothing when
                // the folder already exists.
                Directory.CreateDirectory(sDir);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "例外", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// 指定したファイルパスからファイルのパスのみを取得する
        /// </summary>
        /// <param name="sFilePath">ファイルのパス（フルパス）</param>
        public static string ExtractFilePath(string sFilePath)
        {
            try
            {
                // An empty string returns "" without calling GetDirectoryName; "C:\a\b.txt" gives
                // "C:\a".
                if (sFilePath == "")
                {
                    return "";
                }
                else
                {
                    return Path.GetDirectoryName(sFilePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "例外", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return "";
            }
        }

        #endregion
        public static float ByteChenge(float bytevalue,ByteChengeType byteChengeType)
        {
            // Divides by 1024 once per step: Type1_Kiro stops at kilobytes, Type2_Mega at
            // megabytes, and any other value falls through to gigabytes. For example, 5,242,880
            // with Type2_Mega gives 5.
            if (bytevalue == 0)
                return 0;
            var kilo = bytevalue / 1024;
            if (byteChengeType == ByteChengeType.Type1_Kiro)
                return kilo;
            var mega = kilo / 1024;
            if (byteChengeType == ByteChengeType.Type2_Mega)
                return mega;
            var giga = mega / 1024;
            return giga;
        }
        public static bool ChkBanString(string filename,string banstring)
        {
            // The result becomes false once any character of banstring is found in the lowercased
            // filename and never returns to true; an empty banstring gives true. banstring itself
            // is not lowercased, so its letters match only lowercase letters.
            bool ret = true;
            char[] spearatter;
            spearatter = banstring.ToCharArray();
            for (int index = 0; index < spearatter.Length; index++)
            {
                if (filename.ToLower().Contains(spearatter[index]))
                    ret = false;
            }
            return ret;
        }
        public static bool IsInterNetConnect()
        {
            int flag;
            // Only the return value is used; the connection-type flags written to flag are
            // ignored.
            if (InternetGetConnectedState(out flag, 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 表示年月日を西暦年月日に変換 変更日：2022/12/21
        /// </summary>
        /// <param name="fiscalYear"></param>
        /// <param name="imonth"></param>
        /// <param name="iDay"></param>
        /// <param name="DefDate"></param>
        /// <returns></returns>
        public static DateTime? RetYMD(int fiscalYear, int imonth, int iDay,
                                                DateTime? DefDate = null)
        {
            int iYear = fiscalYear;
            // Months 1–3 belong to the calendar year after the fiscal year: fiscal 2022, month 2,
            // day 10 gives 2023-02-10, while month 4 gives 2022-04-10.
            if (imonth <= 3)
                iYear += 1;
            DateTime dteTest;
            // The parse check catches days that do not exist, such as 2/30, so DefDate is returned
            // instead of the constructor throwing.
            if (DateTime.TryParse(iYear.ToString() + "/" + imonth.ToString() + "/" + iDay.ToString(), out dteTest))
            {
                return new DateTime(iYear, imonth, iDay);
            }
            else
            {
                return DefDate;
            }
        }
        public static DateTime? RetYMD(int fiscalYear, int imonth, int iDay,
                                                DateTime termStart, DateTime termEnd,
                                                DateTime? DefDate = null)
        {
            int iYear = fiscalYear;
            // When the term starts and ends in the same calendar year, fiscalYear is used
            // unchanged; otherwise months up to termEnd.Month move to the next year. For a term
            // from 2022-04-01 to 2023-03-31, month 3 goes to 2023 and month 4 stays in 2022. For a
            // term from 2022-10-01 to 2023-09-30, month 9 goes to 2023 and month 10 stays in 2022.
            string strDate = string.Empty;
            //期首日と期末日の年が一緒の場合 例：2022年4月～2023年3月
            if (termStart.Year == termEnd.Year)
            {
                strDate = iYear.ToString() + "/" + imonth.ToString() + "/" + iDay.ToString();
            }
            else
            {
                if (imonth <= termEnd.Month)
                    iYear += 1;

                strDate = iYear.ToString() + "/" + imonth.ToString() + "/" + iDay.ToString();
            }

            DateTime dteTest;
            if (DateTime.TryParse(strDate, out dteTest))
            {
                return new DateTime(iYear, imonth, iDay);
            }
            else
            {
                return DefDate;
            }
        }
        public static decimal SetRounding(this decimal amount, RoundType roundType, short digit = 0)
        {
            var ret = amount;

            switch (roundType)
            {
                //切捨て
                case RoundType.Floor:
                    // Floor shifts the value digit places left by multiplying by 10, rounds
                    // positives down and truncates negatives toward zero, then shifts back. With
                    // digit 1, 12.34 becomes 123.4, then 123, then 12.3, and -12.34 becomes -12.3.
                    for (int i = 0; i < digit; i++)
                        ret *= 10;
                    ret = (ret >= 0) ? Math.Floor(ret) : Math.Truncate(ret);
                    for (int i = 0; i < digit; i++)
                        ret /= 10;
                    break;
                //切り上げ
                case RoundType.Ceiling:
                    for (int i = 0; i < digit; i++)
                        ret *= 10;
                    // Ceiling moves away from zero for both signs: with digit 0, 12.1 gives 13 and
                    // -12.1 gives -13.
                    ret = (ret >= 0) ? Math.Ceiling(ret) : Math.Floor(ret);
                    for (int i = 0; i < digit; i++)
                        ret /= 10;
                    break;
                //四捨五入
                case RoundType.Round:
                    // AwayFromZero makes 2.5 give 3 and -2.5 give -3, where banker's rounding
                    // would give 2 and -2; digit counts decimal places.
                    ret = Math.Round(ret, digit, MidpointRounding.AwayFromZero);
                    break;
                // Any other RoundType returns the amount unchanged.
                default:
                    break;
            }

            return ret;
        }

        public static decimal RowndDownLessThan1000yen(decimal amount)
        {
            // Drops the part below 1,000: 12,345 gives 12,000. Floor moves negatives downward, so
            // -1,500 gives -2,000.
            return Math.Floor(amount / 1000) * 1000;
        }

        /// <summary>
        /// 指定した日付を和暦(IP/e)フォーマットで返す
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string ConvertToDateTimeFormatEraAlphabet(DateTime date)
        {
            // The leading space in the format separates the prefixed era letter from the era year.
            return ConvertToDateTimeFormatEraAlphabet(date, " yy年MM月dd日");
        }

        /// <summary>
        /// 西暦の日付を指定したフォーマット和暦アルファベット年号に変換
        /// </summary>
        /// <param name="date"></param>
        /// <param name="strFormat">アルファベット和暦年の形式</param>
        /// <returns></returns>
        public static string ConvertToDateTimeFormatEraAlphabet(DateTime date, string strFormat)
        {
            // The era letter comes from GetEraNameAlphabet; the year, month and day come from the
            // JapaneseCalendar, so yy counts years within that era.
            var sEra = GetEraNameAlphabet(date);
            var culInfo = new CultureInfo("ja-JP", true)
            {
                DateTimeFormat = { Calendar = new JapaneseCalendar() }
            };
            var ret = string.Empty;
            try
            {  
                ret = date.ToString(strFormat, culInfo);
                ret = sEra + ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// 西暦年を和暦アルファベットの年号フォーマットで返す
        /// </summary>
        /// <param name="year">西暦年</param>
        /// <returns></returns>
        public static string ConvertToYearFormatEraAlphapet(int year)
        {
            // January 1 of the year is used, so a year in which the era changes is shown with the
            // era in force on that day.
            return ConvertToYearFormatEraAlphapet(new DateTime(year, 1, 1), " yy年");
        }

        /// <summary>
        /// 年号付の和暦年を返す
        /// </summary>
        /// <param name="d"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string ConvertToYearFormatEraAlphapet(DateTime d, string format)
        {
            // Rebuilding the date from year, month and day drops the time of day.
            var date = new DateTime(d.Year, d.Month, d.Day);
            var sEra = GetEraNameAlphabet(date);
            //日本語カルチャー情報
            var culInfo = new CultureInfo("ja-JP", true)
            //和暦カレンダーを日本語カルチャー情報に設定
            { DateTimeFormat = { Calendar = new JapaneseCalendar() } };

            var sDate = date.ToString(format, culInfo);
            sDate = sEra + sDate;
            return sDate;
        }

        /// <summary>
        /// 和暦アルファベット(IP/e)を取得
        /// </summary>
        /// <param name="dte"></param>
        public static string GetEraNameAlphabet(DateTime dte)
        {
            var culInfo = new CultureInfo("ja-JP", true)
            { DateTimeFormat = { Calendar = new JapaneseCalendar() } };
            var cal = new JapaneseCalendar();
            DateTimeFormatInfo dfmt = null;
            dfmt = culInfo.DateTimeFormat;
            dfmt.Calendar = cal;
            var sEra = "";
            try
            {
                // The date's era number is compared with the era each letter A–Z names.
                // DateTimeFormatInfo.GetEra returns -1 for a letter that names no era, so only a
                // matching letter is kept, and the last match wins. On an exception the dialog is
                // shown and "" is returned.
                var erano = dfmt.Calendar.GetEra(dte);
                var sEraAlphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                for (int i = 0; i < sEraAlphabet.Length; i++)
                {
                    if (dfmt.GetEra(sEraAlphabet[i].ToString()) == erano)
                        sEra = sEraAlphabet[i].ToString();
                }

            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message, "年号取得エラー");
            }
            return sEra;
        }

        /// <summary>
        /// 和暦ほげほげ年ほげほげ月ほげほげ日の書式
        /// </summary>
        /// <param name="dte"></param>
        /// <returns></returns>
        public static string FormatJapaneseCalendar(this DateTime dte)
        {
            //日本語カルチャー情報
            var culInfo = new CultureInfo("ja-JP", true)
            //和暦カレンダーを日本語カルチャー情報に設定
            { DateTimeFormat = { Calendar = new JapaneseCalendar() } };

            // Right(…, 3) keeps month and day three characters wide: " 4月" stays as it is while "
            // 12月" becomes "12月", so one-digit values keep a leading space.
            return dte.ToString("gg y年", culInfo) + Right(dte.ToString(" M月", culInfo), 3)
                + Right(dte.ToString(" d日", culInfo), 3);
        }
        /// <summary>
        /// 西暦を指定したフォーマットの和暦年(月まで表示)に変換
        /// </summary>
        /// <param name="year">西暦年</param>
        /// <param name="month">月</param>
        /// <param name="strFormat">和暦年の形式</param>
        /// <returns></returns>
        public static string GetWarekiYearFromAD(int year, int month,string strFormat)
        {
            var culInfo = new CultureInfo("ja-JP", true)
                { DateTimeFormat = { Calendar = new JapaneseCalendar() } };
            // A month outside 1–12 throws here, outside the try; only formatting errors below are
            // swallowed, and they leave an empty string.
            DateTime dte = new DateTime(year, month, 1);
            var ret = string.Empty;
            try
            {
                ret = dte.ToString(strFormat, culInfo); 
            }
            catch (Exception)
            {
                
            }
            return ret;
        }


        #region "GcDateTimeの設定と表現についてまとめたユーティリティ"

        //GcDateTimeの日付書式を取得
        public static string GetGcDateFormat()
        {
            // SetGcDateFormat feeds this same string into both Fields and DisplayFields.
            return "gee年MM月dd日";
        }

        public static int LenB(string stTarget)
        {
            // Counts Shift_JIS bytes, where ASCII characters take one byte and full-width
            // characters two, so "aあ" gives 3.
            return System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(stTarget);
        }

        /// <summary>
        /// GcDateTimeの期間を事前に制限したい。
        /// （通常：validateして値指定した時に初めてエラーだが、awake処理、showのタイミングで事前や粉んをみたい時に設定する。
        /// </summary>
        /// <param name="gcCtr"></param>
        /// <param name="MinDate"></param>
        /// <param name="MaxDate"></param>
        public static void SetGcDateRangeValue(GrapeCity.Win.Editors.GcCommonValidator gcValidator, 
                                                GrapeCity.Win.Editors.GcDateTime gcCtr,
                                                DateTime MinDate, DateTime MaxDate)
        {
            //①エラーメッセージ出力範囲の設定
            GrapeCity.Win.Editors.InvalidDateTimeRange p_idtr;
            // Each call adds another range check and another clear action to the validator's lists
            // for gcCtr; earlier entries are not replaced.
            p_idtr = new GrapeCity.Win.Editors.InvalidDateTimeRange();
            p_idtr.MaxValue = MaxDate;
            p_idtr.MinValue = MinDate;
            gcValidator.GetValidateItems(gcCtr).Add(p_idtr);

            //②Validator
            GrapeCity.Win.Editors.ValueProcess p_action = new GrapeCity.Win.Editors.ValueProcess();
            // With Clear, a value that fails the range check is emptied.
            p_action.ValueProcessOption = GrapeCity.Win.Editors.ValueProcessOption.Clear;
            gcValidator.GetValidateActions(gcCtr).Add(p_action);

            //③決定カレンダー入力範囲設定
            gcCtr.DropDownCalendar.MinDate = MinDate;
            // Bounding the drop-down keeps the calendar from offering dates that the validator
            // would reject.
            gcCtr.DropDownCalendar.MaxDate = MaxDate;
        }
        public static void SetGcDateFormat(GrapeCity.Win.Editors.GcDateTime gcDate)
        {
            // Clearing both collections before AddRange keeps repeated calls from stacking fields.
            gcDate.Fields.Clear();
            gcDate.Fields.AddRange(GetGcDateFormat());//欠けてる項目は現在の日付で補てんされる。

            gcDate.DisplayFields.Clear();//FormatStringを省略した場合にフィールドを追加するか、設定されたフォーマットで表示できないタイミングで日付を表現する場合に使用される
            gcDate.DisplayFields.AddRange(GetGcDateFormat());
        }

        #endregion 

        /// <summary>
        /// NumericUpDownに入力した値（Mono の NumericUpDown は、同じ値を表示し直した後に打った一文字を Value に反映しないため、表示している文字から読む）
        /// </summary>
        public static decimal InputValue(this NumericUpDown box)
        {
            // Text that parses is clamped into Minimum..Maximum, so "150" with a Maximum of 100
            // gives 100; text that does not parse falls back to Value.
            return decimal.TryParse(box.Text, out decimal value) ? Math.Min(Math.Max(value, box.Minimum), box.Maximum) : box.Value;
        }

        #region "Enum値の操作関係"

        /// <summary>
        /// Enum型のラベルをテーブルに変換
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DataTable ConvertEnumToDatatable(Type source)
        {
            var dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("val", typeof(int));

            // Every enum member needs a LabeledEnumAttribute, because GetLabel reads element [0]
            // of the attribute array. Unboxing each value to int requires the enum's underlying
            // type to be int.
            foreach (int value in Enum.GetValues(source))
            {
                var r = dt.NewRow();
                r["name"] = LabeledEnumAttribute.GetLabel(source, Enum.GetName(source, value));
                r["val"] = value;
                dt.Rows.Add(r);
            }

            return dt;
        }

        /// <summary>
        /// Enum型のラベルをリストに変換
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static List<KeyValuePair<int, string>> ConvertEnumToList(Type source)
        {
            List<KeyValuePair<int, string>> ret = new List<KeyValuePair<int, string>>();

            foreach (int value in Enum.GetValues(source))
            {
                // Uses the same label lookup and has the same requirements as
                // ConvertEnumToDatatable, but yields key/value pairs.
                ret.Add(new KeyValuePair<int, string>(value, LabeledEnumAttribute.GetLabel(source, Enum.GetName(source, value))));
            }

            return ret;
        }

        #endregion

        #region "RGB値(VB6)<=>カラーコード(DotNet)"

        /// <summary>
        /// VB6(OLE) Color値(Int型の BGR値)⇒Color(Int:R値,G値,B値)
        /// </summary>
        /// <param name="inColor"></param>
        /// <returns></returns>
        public static Color ConvertColorFromVB6Color(this int inColor)
        {
            //VB6では、RGB値をBGRにしてるので
            return ColorTranslator.FromOle(inColor); //⇒VB6互換の(OLE=Component Objct Mode)でのBGR値
        }

        /// <summary>
        /// Color(Int:R値,G値,B値)⇒VB6(OLE)Color値 変更日：2022/12/21
        /// </summary>
        /// <param name="pColor"></param>
        /// <returns></returns>
        public static int ConvertColorFromDotNetColor(Color pColor)
        {
            //VB6では、RGB値をBGRにしてるので
            return ColorTranslator.ToOle(pColor); //⇒その値はdwBGR他有るので
        }

        #endregion

        #region "Mid/Left/Right Stringコード関係"

        //簡易的で微妙に超え一緒だが、旧VBから使っているし、一応本家VM.NET簡易互換として受け継ぐ
        public static string Right(string stTarget, int iLength)
        {
            // A length beyond the string returns it whole: Right("abc", 5) gives "abc", and
            // Right("abc", 2) gives "bc".
            if (iLength <= stTarget.Length) return stTarget.Substring(stTarget.Length - iLength);
            return stTarget;
        }
        public static string Left(string stTarget, int iLength)
        {
            // Left("abc", 2) gives "ab"; Left("abc", 5) gives "abc".
            if (iLength <= stTarget.Length) return stTarget.Substring(0, iLength);
            return stTarget;
        }

        #endregion

        /// <summary> 
        /// List(int)型の値をDataTableに格納します。変更日：2022/12/21
        /// </summary> 
        public static DataTable GetDataTable_intValueListFormat(List<int> ls)
        {
            // A null list yields null rather than an empty table, as in the two list converters
            // below, so callers must test for null.
            if (ls == null)
                return null;
            DataTable dt = new DataTable();
            dt.Columns.Add("val", Type.GetType("System.Int32"));

            foreach (var p in ls)
            {
                DataRow dr = dt.NewRow();
                dr["val"] = p;
                dt.Rows.Add(dr);
            }

            return dt;
        }
        /// <summary> 
        /// List(string)型の値をDataTableに格納します。変更日：2022/12/21
        /// </summary> 
        public static DataTable GetDataTable_strValueListFormat(List<string> ls)
        {
            if (ls == null)
                return null;
            DataTable dt = new DataTable();
            dt.Columns.Add("val", Type.GetType("System.String"));

            foreach (var p in ls)
            {
                DataRow dr = dt.NewRow();
                dr["val"] = p.ToString();
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// List(KeyValuePair)型の値をDataTableに格納します。変更日：2022/12/21
        /// </summary>
        public static DataTable GetDataTable_KeuValueListFormat(List<KeyValuePair<string, string>> items)
        {
            if (items == null)
                return null;

            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("Name", typeof(string));

            foreach (var p in items)
            {
                DataRow dr = dt.NewRow();
                dr["ID"] = p.Key;
                dr["Name"] = p.Value;

                dt.Rows.Add(dr);
            }

            return dt;
        }
        public static int ToInt32(this decimal value)
        {
            // Floor rounds down, so 3.7 gives 3 and -3.2 gives -4; values outside the Int32 range
            // make Parse throw OverflowException.
            return Int32.Parse(Math.Floor(value).ToString());
        }

        /// <summary>
        /// コンボボックスに列挙型の内容を追加
        /// </summary>
        /// <returns></returns>
        public static void SettingComboBox(ComboBox combo, List<KeyValuePair<int,string>> items)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            foreach (var p in items)
            {
                DataRow dr = dt.NewRow();
                dr["ID"] = p.Key;
                dr["Name"] = p.Value;

                dt.Rows.Add(dr);
            }

            // DisplayMember and ValueMember are set before DataSource, so the combo shows Name and
            // returns ID as soon as the table is bound.
            combo.DisplayMember = "Name";
            combo.ValueMember = "ID";
            combo.DataSource = dt;//更新
        }
    }
}
