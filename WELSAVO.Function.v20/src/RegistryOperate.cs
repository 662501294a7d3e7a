/*
 * Stores and reads string values under HKEY_CURRENT_USER, with sSection as the subkey path below
 * it. Each call opens the key, does one operation and closes the key in finally; errors are shown
 * in a message box instead of being thrown.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace WELSAVO.Function.v20
{
    public static class RegistryOperate
    {
        /// <summary>
        /// 指定されたセクション、キー、値を持つレジストリを作成します。セクションが存在しない場合は作成します。
        /// 存在する場合は値を上書き保存します。
        /// </summary>
        /// <param name="sSection">作成するセクションのパス</param>
        /// <param name="sKey">書き込むキーの名前</param>
        /// <param name="sWriteVal">書き込む値</param>
        public static void WriteString(string sSection, string sKey, string sWriteVal)
        {
            RegistryKey hCU = Registry.CurrentUser;     // セクションが存在しない場合は作成
            try
            {
                // CreateSubKey opens the key, creating it and any missing parents, and SetValue
                // replaces an existing value of the same name.
                hCU = hCU.CreateSubKey(sSection);
                hCU.SetValue(sKey, sWriteVal); //値を保存する
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "例外", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                hCU.Close();
            }
        }

        /// <summary>
        /// 指定されたセクション、キーの持つ値を取得します。
        /// </summary>
        /// <param name="sSection">読み込むセクション</param>
        /// <param name="sKey">読み込むキー</param>
        /// <param name="sDefVal">読み込みに失敗した場合に返す値</param>
        /// <returns>読み込んだ値</returns>
        public static string ReadString(string sSection, string sKey, string sDefVal)
        {
            string sReadStr = "";  // 値を取得する

            RegistryKey hCU = Registry.CurrentUser;
            try
            {
                // Opened read-only; a missing key gives null, and the default is returned.
                hCU = hCU.OpenSubKey(sSection, false);
                if (hCU == null)
                {
                    sReadStr = sDefVal;
                }
                else
                {
                    // A value stored with a non-string type makes this cast throw; the message is
                    // then shown and "" is returned rather than sDefVal.
                    sReadStr = (string)hCU.GetValue(sKey, sDefVal);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "例外", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (hCU == null)
                {
                }
                else
                {
                    hCU.Close();  //読み込みレジストリをはなす
                }
            }
            return sReadStr;
        }
    }
}
