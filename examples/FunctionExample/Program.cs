/*
 * Console demo of the WELSAVO date, SQL and path helpers. It switches the thread culture to ja-JP
 * and prints each of two dates in several Japanese-calendar forms. It turns the year string 2025
 * into an era year and back and parses the string 20250401. It prints what SqlDbQueryFormat.Date
 * and Case return, then splits a path under the temp folder. Every value comes from the helper
 * called; the program itself only formats and prints.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace WELSAVO.Function.v20.Example
{
    /// <summary>
    /// WELSAVO.Function.v20 の使用例：和暦と西暦の変換、SQL式の書式、パスの分解を表示する
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // 呼び出し側のプログラムと同じ日本語カルチャで動かす
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");

            // 2019/05/01 is the first day of the Reiwa era.
            foreach (var date in new[] { new DateTime(2019, 5, 1), new DateTime(2025, 4, 1) })
            {
                Console.WriteLine("{0:yyyy/MM/dd} → {1}（{2}）{3} {4}", date,
                    DateOpelation.SeirekiToWareki(date),
                    DateOpelation.GetEraNameAlphabet(date),
                    DateOpelation.ConvertToYearMonthFormatJapanese(date.Year, date.Month).Trim(),
                    DateOpelation.ConvertToDateTimeFormatJapaneseyyMMdd(date));
            }

            // 和暦の年（現在の元号）と西暦の年
            string wareki = DateOpelation.SeirekiToWareki("2025");
            Console.WriteLine("西暦2025年 → 和暦{0}年 → 西暦{1}年", wareki, DateOpelation.WarekiToSeireki(wareki));
            Console.WriteLine("20250401 → {0:yyyy/MM/dd}", DateOpelation.StringToDateTime("20250401", ""));

            // SQL式
            Console.WriteLine(SqlDbQueryFormat.Date(new DateTime(2025, 4, 1)));
            Console.WriteLine(SqlDbQueryFormat.Case("[Year] = 2025", SqlDbQueryFormat.Char("当年度"), SqlDbQueryFormat.Char("前年度")));

            // パスの分解
            string path = Path.Combine(Path.Combine(Path.GetTempPath(), "xls"), "Furikae.xlsx");
            // The path is <temp>/xls/Furikae.xlsx, built by two Path.Combine calls. It is printed
            // beside whatever folder, name and extension the three Function helpers return for it.
            Console.WriteLine("{0} → {1} | {2} | {3}", path,
                Function.ExtractFilePath(path), Function.ExtractFileName(path), Function.GetFileExtension(path));
        }
    }
}
