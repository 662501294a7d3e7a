/*
 * Sets up the eight function-key buttons of a GcFunctionKey bar for a master maintenance form,
 * based on the form's state. The caller passes in the bar and a MoveModeType. The method then
 * overwrites Enabled, Text and Visible on buttons F1 to F8 in place and returns the same bar. Only
 * Init and Revise are handled. In Init the only active keys are edit (F7) and exit (F8); in Revise
 * they are register (F1) and cancel (F4).
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// Fキー配列　マスタメンテ
    /// </summary>
    public sealed class FkeyMasterMentSeg : IFkey 
    {


        #region IFkey メンバ

        /// <summary>
        /// Indices 0 to 7 stand for F1 to F8, so fk must hold at least eight buttons. Any mode
        /// other than Init or Revise matches no case and leaves every button as it was; for
        /// example, passing New keeps whatever the previous call set.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            switch (mode)
            {
                // Each handled branch sets all three properties on all eight buttons, so the
                // result does not depend on the bar's previous state.
                case MoveModeType.Init:    //初期状態

                    #region 初期処理
                    //Ｆ１：
                    fk.FunctionKeyButtons[0].Enabled = false;
                    // Unused keys are disabled and given empty text but stay visible; no branch in
                    // this class ever hides a button.
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｆ２：
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Visible = true;

                    //Ｆ３：
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Visible = true;

                    //Ｆ４：
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Visible = true;

                    //Ｆ５：
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Visible = true;

                    //Ｆ６：
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Visible = true;

                    //Ｆ７：修　正
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Text = "修　正";
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｆ８：終　了
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Visible = true;


                    #endregion
                    break;

                // Revise swaps the active keys: F7 edit and F8 exit are disabled and blanked,
                // leaving F1 register and F4 cancel as the only enabled keys.
                case MoveModeType.Revise: 
                    #region 修正時
                    //Ｆ１：
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｆ２：
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Visible = true;

                    //Ｆ３：
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Visible = true;

                    //Ｆ４：中　止
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Visible = true;

                    //Ｆ５：
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Visible = true;

                    //Ｆ６：
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Visible = true;

                    //Ｆ７：
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｆ８：
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Visible = true;

                    #endregion
                    break;
            }
            // Returns the same instance it received, already changed in place, so the returned
            // value and fk refer to one bar.
            return fk;
        }

        #endregion
    }
}
