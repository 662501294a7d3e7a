using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELSAVO.Function.v20
{
    /// <summary>
    /// Winの INIファイルを管理する(kernel32)APIをラップしたクラス。
    /// </summary>
    class IniFileHandler
    {
        /// <summary>
        /// Bound without a CharSet, so strings are marshalled as ANSI for this call.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint

        GetPrivateProfileString( //セクション名とキー名から値を取得
            string lpAppName, // セクション名
            string lpKeyName, // キー名
            string lpDefault, //指定したキー名が存在しない場合の戻り値
            System.Text.StringBuilder lpReturnedString, //戻り値を受け取るバッファ
            uint nSize, // ↑バッファのサイズ
            string lpFileName // INIファイルへのパス
            );

        /// <summary>
        /// The ANSI entry point fills the byte array with raw bytes in the system code page;
        /// decoding is left to the caller.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern uint

        GetPrivateProfileStringByByteArray( // セクション名とキー名から値を取得
            string lpAppName,  // セクション名
            string lpKeyName,  // キー名
            string lpDefault, //指定したキー名が存在しない場合の戻り値
            byte[] lpReturnedString,  //戻り値を受け取るバッファ
            uint nSize,  // ↑バッファのサイズ
            string lpFileName    // INIファイルへのパス

            ); // byte型用バージョン


        /// <summary>
        /// The Win32 function returns a UINT; a negative number in the file comes back as a large
        /// unsigned value.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint
        GetPrivateProfileInt(
            string lpAppName,     // セクション名
            string lpKeyName,     // キー名
            Int32 nDefault,       //指定するキーが存在しなかった時返す値
            string lpFileName    // INIファイル
            );

        /// <summary>
        /// A null key deletes the whole section, and a null value deletes that key.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint
        WritePrivateProfileString(
            string lpAppName, //セクション名
            string lpKeyName, //キー
            string lpString,  //書き込む値
            string lpFileName // INIファイルへのパス
            );
    }//class IniFileHandler




    /// <summary>
    /// INIファイルを操作して値を取得および値の書き換えを行うクラス。
    /// </summary>
    public class IniIO
    {
        /// <summary>
        /// 指定したセクション名およびキー名から値を取得して、uintで返します。
        /// 有効な値が取れなかった場合は規定値が返ります。
        /// </summary>
        /// <param name="sectionName">データを読み出すセクション名</param>
        /// <param name="keyName">データを読み出すキー名</param>
        /// <param name="defaultValue">データが取得できなかった時に返す規定値</param>
        /// <returns>指定した値に対応した数値か規定値</returns>
        public static uint ReadUint(string sIniPath, string sectionName, string keyName, int defaultValue)
        {
            // The parameter order differs from the Win32 call: the path comes first here and last
            // in the API call.
            return IniFileHandler.GetPrivateProfileInt(sectionName, keyName, defaultValue, sIniPath);
        }

        /// <summary>
        /// 指定したセクション名およびキー名から値を取得して、Intで返します。
        /// 有効な値が取れなかった場合は規定値が返ります。
        /// </summary>
        /// <param name="sectionName">データを読み出すセクション名</param>
        /// <param name="keyName">データを読み出すキー名</param>
        /// <param name="defaultValue">データが取得できなかった時に返す規定値</param>
        /// <returns>指定した値に対応した数値か規定値</returns>
        public static int ReadInt(string sIniPath, string sectionName, string keyName, int defaultValue)
        {
            // Results above int.MaxValue, which include negative values stored in the file,
            // are reinterpreted bit for bit as int.
            return unchecked((int)
                IniFileHandler.GetPrivateProfileInt(sectionName, keyName, defaultValue, sIniPath)
                );
        }

        /// <summary>指定したセクションから指定したキーの値を読み取り返す</summary>
        /// <param name="sectionName">データを読み出すセクション名</param>
        /// <param name="keyName">データを読み出すキー名</param>
        /// <param name="defaultValue">データが取得できなかった時に返す規定値</param>
        /// <returns>指定した値に対応した物か規定値</returns>
        public static string ReadString(string sIniPath, string sectionName, string keyName, string defaultValue)
        {
            // Values longer than 1023 characters are truncated without any signal.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024);

            IniFileHandler.GetPrivateProfileString(sectionName,
               keyName,
               defaultValue,
               sb,
               (uint)sb.Capacity,
               sIniPath);

            // A missing key gives the default value; a null default gives an empty string.
            return sb.ToString();
        }

        /// <summary>
        /// 指定したINIファイルに、指定セクション中の、指定キーに対して、指定した値を書き込む。
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <param name="writeValue">書き込む値</param>
        public static uint Write(string sIniPath, string sectionName, string keyName, string writeValue)
        {
            // Returns 0 on failure, e.g. when the folder is missing or access is denied.
            return IniFileHandler.WritePrivateProfileString(sectionName, keyName, writeValue, sIniPath);
        }

    }// class IniIO
}
