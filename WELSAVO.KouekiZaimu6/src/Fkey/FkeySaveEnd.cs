/*
 * Sets up an eight-button function key bar for a screen whose only commands are save and exit.
 * SetFkeyCollection acts only when the mode is Init. For any other mode the bar keeps whatever
 * state it already had. In every case the same instance that was passed in is returned.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// FkeySaveEnd クラスの概要の説明
    /// </summary>
    public sealed class FkeySaveEnd : IFkey
    {
        /// <summary>
        ///  ファンクションキー・ボタンを画面モード変更に伴って、変更する。
        /// </summary>
        /// <param name="fk"> GcFunctionKey が対象者として使用する変数名 「Name」 </param>
        /// <param name="mode">  施行区分が対象者として使用する変数名 「Name」</param>
        /// <returns> GcFunctionKey </returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            // Other modes fall through untouched, so the layout set here stays in place across
            // later mode changes.
            if (mode == MoveModeType.Init) {
                fk.FunctionKeyButtons[0].Text = "保　存";
                fk.FunctionKeyButtons[0].Enabled = true;
                fk.FunctionKeyButtons[0].Visible = true;
                // Buttons 1 to 6 are blanked and disabled but left visible, so the bar keeps all
                // eight slots and the save and exit keys stay in their positions.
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
            }
            return fk;
        }
    }
}
