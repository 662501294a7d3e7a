/*
 * Sets the text and enabled state of the eight function-key buttons for the print template
 * maintenance screen by screen mode, changing the GcFunctionKey it receives in place and returning
 * it. Init mode offers display at index 0 and exit at index 7. Revise mode swaps index 0 to
 * register, enables cancel at index 3 and keeps exit. No add or delete key is set up, and modes
 * other than Init and Revise, New among them, leave the buttons untouched.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 帳票テンプレートマスタメンテナンスファンクションキー
    /// </summary>
    public class FkeyMasterMentPrintTemplate : IFkey
    {
        #region IFkey メンバ

        /// <summary>
        /// ファンクションキーを設定
        /// </summary>
        /// <param name="fk">ファンクションキーコレクション</param>
        /// <param name="mode">モード</param>
        /// <returns>変更後ファンクションキーコレクション</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            // Indexes 0 through 7 are written in each handled case, so the collection needs at
            // least eight buttons. Every slot is overwritten, so nothing from the previous mode
            // remains.
            switch (mode)
            {
                case MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "表　示";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    // Blank slots stay Visible but disabled, keeping all eight key positions shown
                    // while only labelled keys respond.
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // In Revise mode, register, cancel and exit are the only enabled keys.
                case MoveModeType.Revise:
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    // Unlike index 0 and index 3, exit has the same label and enabled state in
                    // both Init and Revise, so index 7 stays usable in either mode.
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // New or any other mode falls through here and returns the buttons unchanged, so
                // what the screen shows then depends on the last mode applied.
                default:
                    break;
            }
            // Returns the same object that came in, not a copy.
            return fk;
        }

        #endregion
    }
}
