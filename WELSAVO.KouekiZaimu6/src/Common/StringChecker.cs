/*
 * Classifies strings as all full-width or all half-width by comparing their Shift_JIS byte count
 * with their character count, since full-width characters take two bytes there and half-width ones
 * take one.
 */
using System;
using System.Text;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 文字列が全角文字か半角文字で構成されているかどうかをチェックするクラスです。
    /// </summary>
    public static class StringChecker
    {
        /// <summary>
        /// One shared encoding instance serves both checks.
        /// </summary>
        private static System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// 文字列は全て全角文字で構成されているかどうかをチェックします。
        /// </summary>
        /// <param name="str">チェックする文字列</param>
        /// <returns>全角で構成されている場合True、半角文字が含まれている場合はFalse</returns>
        public static Boolean isZenkaku(string str)
        {
            // Example: あい encodes to 4 bytes for 2 characters, so the result is true; aあ gives 3
            // bytes against 4, so false. An empty string passes both checks.
            return sjisEnc.GetByteCount(str) == str.Length * 2;
        }

        /// <summary>
        /// 文字列は全て半角文字で構成されているかどうかをチェックします。
        /// </summary>
        /// <param name="str">チェックする文字列</param>
        /// <returns>半角で構成されている場合True、全角文字が含まれている場合はFalse</returns>
        public static Boolean isHankaku(string str)
        {
            //バイト数と文字数を比べて全角文字が含まれていないか調べる
            return sjisEnc.GetByteCount(str) == str.Length;
        }
    }
}
