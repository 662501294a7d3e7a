/*
 * Sets the text and enabled state of the eight function-key buttons for the allocation header
 * maintenance screen by screen mode, writing into the GcFunctionKey it is given and returning that
 * same instance. Init mode offers add at index 0, delete at index 1 and exit at index 7. New mode
 * offers register at index 0 and cancel at index 3. Any other mode leaves the buttons as the
 * caller left them.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 配賦ヘッダマスタメンテナンスファンクションキー
    /// </summary>
    public sealed class FkeyMasterMentAllocationHead : IFkey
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
            // Buttons are addressed by indexes 0 through 7, so the collection must hold at least
            // eight buttons. Each handled case writes all eight, so no label or enabled flag from
            // an earlier mode carries over.
            switch (mode)
            {
                case MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "追　加";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削　除";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    // Unused slots get empty text and Enabled false but stay Visible, so all eight
                    // key positions remain on screen while only the labelled ones respond.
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
                // While in New mode, only register at index 0 and cancel at index 3 respond.
                case MoveModeType.New:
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

                    // Exit is blanked and disabled in New mode, so index 7 offers no way out until
                    // another mode is applied.
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // Other modes, Revise among them, change nothing here, and the buttons keep
                // whatever text and state they already had.
                default:
                    break;
            }
            // The instance passed in is changed in place and handed back, so the caller's
            // reference and the return value are one object.
            return fk;
        }

        #endregion
    }
}
