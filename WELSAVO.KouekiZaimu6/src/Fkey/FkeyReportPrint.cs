/*
 * Sets the captions, enabled state and visibility of eight function-key buttons for the report
 * print screen. Only Init mode changes anything: Excel save, PDF save, print, preview and exit are
 * enabled, and the other slots are left blank. For any other mode the buttons are left as they
 * were. The same GcFunctionKey instance that was passed in is changed in place and returned.
 */
namespace WELSAVO.KouekiZaimu6.Fkey
{
    using GrapeCity.Win.Bars;

    /// <summary>
    /// 帳票印刷画面の機能キー設定
    /// </summary>
    public sealed class FkeyReportPrint : Fkey.IFkey
    {
        #region IFkey メンバ
        /// <summary>
        /// 機能キーの表示設定
        /// </summary>
        /// <param name="fk">機能キー</param>
        /// <param name="mode">更新方法</param>
        /// <returns>機能キー</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, Common.MoveModeType mode)
        {
            // 初期値モードであるかを判断し、モードに応じて機能キーの設定を変更する
            if (mode == Common.MoveModeType.Init)
            {
                // 初期値モードの場合

                fk.FunctionKeyButtons[0].Text = "";
                // Blank slots are disabled but stay visible. The same pattern is used for indexes
                // 3 and 6.
                fk.FunctionKeyButtons[0].Enabled = false;
                fk.FunctionKeyButtons[0].Visible = true;

                // The code requires at least eight buttons, indexes 0 through 7.
                fk.FunctionKeyButtons[1].Text = "Excel保存";
                fk.FunctionKeyButtons[1].Enabled = true;
                fk.FunctionKeyButtons[1].Visible = true;

                fk.FunctionKeyButtons[2].Text = "PDF保存";
                fk.FunctionKeyButtons[2].Enabled = true;
                fk.FunctionKeyButtons[2].Visible = true;

                fk.FunctionKeyButtons[3].Text = "";
                fk.FunctionKeyButtons[3].Enabled = false;
                fk.FunctionKeyButtons[3].Visible = true;

                fk.FunctionKeyButtons[4].Text = "印　刷";
                fk.FunctionKeyButtons[4].Enabled = true;
                fk.FunctionKeyButtons[4].Visible = true;

                fk.FunctionKeyButtons[5].Text = "プレビュー";
                fk.FunctionKeyButtons[5].Enabled = true;
                fk.FunctionKeyButtons[5].Visible = true;

                fk.FunctionKeyButtons[6].Text = "";
                fk.FunctionKeyButtons[6].Enabled = false;
                fk.FunctionKeyButtons[6].Visible = true;

                fk.FunctionKeyButtons[7].Text = "終　了";
                fk.FunctionKeyButtons[7].Enabled = true;
                fk.FunctionKeyButtons[7].Visible = true;
            }

            // In modes other than Init this returns the argument unchanged.
            return fk;
        }
        #endregion
    }
}
