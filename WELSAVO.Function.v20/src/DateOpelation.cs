/*
 * Converts between Gregorian dates and the Japanese era calendar and formats dates as strings for
 * display. Each method builds its own ja-JP culture or JapaneseCalendar on every call, so no state
 * is shared and the methods can be called in any order. ConvertToYearFormatEraAlphapet joins the
 * era letter from GetEraNameAlphabet to a formatted year. Invalid input comes back as exceptions
 * from the framework, except in GetEraNameAlphabet, which shows a message box and returns an empty
 * string.
 */
using System;
using System.Windows.Forms;
using System.Globalization;//日本語表示メソッドを使うのに追加した

namespace WELSAVO.Function.v20
{
    public static class DateOpelation
    {
        /// <summary>
        /// 西暦を和暦の年に変換
        /// </summary>
        /// <param name="sYear">西暦（String型の4桁）</param>
        /// <returns>和暦（String型の2桁）</returns>
        public static string SeirekiToWareki(string sYear)
        {
            // The year is measured at January 1, so for a Gregorian year in which a new era
            // begins, the result is the year number of the era still in force on that day. A null
            // string converts to 0, which the DateTime constructor rejects.
            DateTime dDate = new DateTime(Convert.ToInt32(sYear), 1, 1);
            return (new JapaneseCalendar()).GetYear(dDate).ToString();
        }

        /// <summary>
        /// 西暦を和暦20年１月１日の形式に変換
        /// </summary>
        /// <param name="dDate">西暦</param>
        /// <returns>和暦</returns>
        public static string SeirekiToWareki(DateTime dDate)
        {
            CultureInfo ci = new CultureInfo("ja-JP");
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();
            // 'g' writes the era name and 'y' the era year without padding, so a date in era year
            // 5 gives the era name followed by 5年, not 05年.
            return dDate.ToString("gy年M月d日", ci);
        }

        /// <summary>
        /// 和暦を西暦に変換
        /// </summary>
        /// <param name="sYear">和暦（String型の2桁）</param>
        /// <returns>西暦（String型の4桁）</returns>
        public static string WarekiToSeireki(string sYear)
        {
            JapaneseCalendar wareki = new JapaneseCalendar();
            // Adds the offset between the current Gregorian year and the current Japanese-calendar
            // year, e.g. with an offset of 1988 the input "24" gives "2012". The offset always
            // comes from today's era, whatever era the input year belongs to.
            int seirekiYear = Convert.ToInt32(sYear) + DateTime.Now.Year - wareki.GetYear(DateTime.Now);
            return seirekiYear.ToString();
        }

        /// <summary>
        /// 適切な区切り文字で分割されたDateTime文字列を、DateTime型に変換して返します。
        /// </summary>
        /// <param name="sDate">分割されたDateTime文字列</param>
        /// <param name="sFormat">分割された文字列の間に入る文字列書式</param>
        /// <returns>DateTime型に変換されたDateTime文字列</returns>
        public static DateTime StringToDateTime(string sDate, string sFormat)
        {
            // A null or empty format falls back to yyyyMMdd, e.g. "20120210"; the null provider
            // means the current culture's format info is used.
            if(sFormat == null || sFormat == "")
            {
                return DateTime.ParseExact(sDate, "yyyyMMdd", null);
            }
            else
            {
                return DateTime.ParseExact(sDate, sFormat, null);
            }
        }

        /// <summary>
        /// 日付データ yyMMdd型 にして返す
        /// 戻り値　例　2012/2/10 → 240210
        /// </summary>
        /// <param name="date">日付データ</param>
        /// <returns>日付データ yyMMdd型</returns>
        public static string ConvertToDateTimeFormatJapaneseyyMMdd(DateTime date)
        {
            CultureInfo cultureInfomaiton = new CultureInfo("ja-JP", true);
            cultureInfomaiton.DateTimeFormat.Calendar = new JapaneseCalendar();
            string dateTimeFormat = string.Empty;
            try
            {
                // Because the Japanese calendar is set, 'yy' is the two-digit era year, not the
                // Gregorian year.
                dateTimeFormat = date.ToString("yyMMdd", cultureInfomaiton);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dateTimeFormat;
        }

        /// <summary>
        /// 渡した年月データを指定書式に変換して返す
        /// 戻り値　例　2012,2 → ' 平成24年02月' 
        /// </summary>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <returns>'ggyy年MM月'フォーマットの文字列</returns>
        public static string ConvertToYearMonthFormatJapanese(int year, int month)
        {
            DateTime date = new DateTime(year, month, 1);
            CultureInfo cultureInfomaiton = new CultureInfo("ja-JP", true);
            cultureInfomaiton.DateTimeFormat.Calendar = new JapaneseCalendar();
            // The leading space in the pattern is copied into the output; 'gg' writes the era name
            // and 'yy' the zero-padded era year.
            string dateTimeFormat = date.ToString(" ggyy年MM月", cultureInfomaiton);
            return dateTimeFormat;
        }

        /// <summary>
        /// 渡した年データを指定書式に変換して返す
        /// 戻り値　例　2012 → 'H 24年'
        /// </summary>
        /// <param name="year">年</param>
        /// <returns>'yy年'フォーマットの文字列</returns>
        public static string ConvertToYearFormatEraAlphapet(int year)
        {
            DateTime date = new DateTime(year, 1, 1);
            string era = GetEraNameAlphabet(date);
            CultureInfo cultureInfomaiton = new CultureInfo("ja-JP", true);
            cultureInfomaiton.DateTimeFormat.Calendar = new JapaneseCalendar();
            // Only the year is formatted here; its leading space separates it from the era letter
            // added next, e.g. "H" + " 24年".
            string dateTimeFormat = date.ToString(" yy年", cultureInfomaiton);
            dateTimeFormat = era + dateTimeFormat;
            return dateTimeFormat;
        }

        /// <summary>
        /// 現在設定されている日本語カルチャの和暦のアルファベット表記を返します。
        /// 2012年12月27日の場合、'H'を返します。
        /// dteで指定した日付用にアルファベットを再計算しているので、あらかじめ現在の日付ようで計算していた場合は
        /// 戻り値が正しくないので注意。
        /// </summary>
        /// <param name="dte">和暦アルファベットにしたい日付</param>
        /// <returns>和暦のアルファベット名を返します。</returns>
        public static string GetEraNameAlphabet(DateTime dte)
        {
            CultureInfo cinfo = new CultureInfo("ja-JP", true);
            cinfo.DateTimeFormat.Calendar = new JapaneseCalendar();

            //ja-JPカルチャの和暦を日本のカルチャとして使用する
            System.Globalization.Calendar jCalendar = new JapaneseCalendar();
            DateTimeFormatInfo dtfi = null;
            dtfi = cinfo.DateTimeFormat;
            //和暦を設定
            dtfi.Calendar = jCalendar;

            string eraGengou = "";
            try
            {
                //dateの属する年号を取得
                int era = dtfi.Calendar.GetEra(dte);
                //年号の略称「A,B,C,。。」
                string ryaku = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                // Each letter A to Z is tried as an era name; letters the format info does not
                // recognise give -1 and never match, and if several letters match, the last one in
                // the alphabet wins.
                for (int i = 0; i < ryaku.Length; i++)
                {
                    if (dtfi.GetEra(ryaku[i].ToString()) == era)
                    {
                        eraGengou = ryaku[i].ToString();
                    }
                }
                
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the empty initial value is returned, so
                // callers get "" rather than an exception.
                MessageBox.Show(ex.Message + "\n年号取得エラー");
            }
            return eraGengou;
        }
    }
}
