/*
 * Configures F1 to F8 of a GcFunctionKey bar for a master maintenance form that offers adding and
 * editing. SetFkeyCollection takes the bar and the form's MoveModeType, overwrites Enabled, Text
 * and Visible on each of the eight buttons, and returns the same bar. Init, New and Revise are
 * handled. Init exposes add (F1), edit (F7) and exit (F8). New and Revise each leave only a commit
 * key on F1 and cancel on F4. No branch sets up a delete key.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// Fキー配列　マスタメンテ
    /// </summary>
    public sealed class FkeyMasterMenttNonDelete : IFkey 
    {
        #region IFkey メンバ

        /// <summary>
        /// Fキー制御配列の設定
        /// </summary>
        /// <param name="fk">設定するFキーコレクション</param>
        /// <param name="mode">フォームの状態</param>
        /// <returns>処理後のFキーんコレクション</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            //フォームの状態によりFキーの制御を行う
            switch (mode)
            {
                // Modes other than Init, New and Revise match no case and leave the buttons
                // untouched. Indices 0 to 7 stand for F1 to F8, so the bar needs at least eight
                // buttons.
                case MoveModeType.Init:    //初期状態

                    #region 初期処理
                    //Ｆ１：追加
                    fk.FunctionKeyButtons[0].Enabled = true;
                    // The same F1 button is captioned add here, add-register in New and register
                    // in Revise; only its caption and enabled flag differ between modes.
                    fk.FunctionKeyButtons[0].Text = "追　加";
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｆ２：－
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Visible = true;

                    //Ｆ３：－
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Visible = true;

                    //Ｆ４：－
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Visible = true;

                    //Ｆ５：－
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Visible = true;

                    //Ｆ６：－
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Visible = true;

                    //Ｆ７：修正
                    fk.FunctionKeyButtons[6].Enabled = true;
                    // F7 edit and F8 exit are enabled only in Init; New and Revise both disable
                    // them and clear their captions.
                    fk.FunctionKeyButtons[6].Text = "修　正";
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｆ８：終了
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Visible = true;

                    #endregion
                    break;

                // New and Revise give F2 to F8 identical settings and differ only in the caption
                // on F1.
                case MoveModeType.New:     //新規登録時
                    #region 新規登録
                    //Ｆ１：追加登録
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Text = "追加登録";
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｆ２：－
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Visible = true;

                    //Ｆ３：－
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Visible = true;

                    //Ｆ４：中止
                    fk.FunctionKeyButtons[3].Enabled = true;
                    // F4 cancel is enabled only in New and Revise; Init leaves it disabled with no
                    // caption.
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Visible = true;

                    //Ｆ５：－
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Visible = true;

                    //Ｆ６：－
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Visible = true;

                    //Ｆ７：－
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｆ８：－
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Visible = true;
                    #endregion
                    break;

                // This Revise branch sets the same button states as the Revise branch of
                // FkeyMasterMentSeg: F1 register and F4 cancel enabled, the rest disabled and
                // blank.
                case MoveModeType.Revise:
                    #region 修正時
                    //Ｆ１：登録
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｆ２：－
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Visible = true;

                    //Ｆ３：－
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Visible = true;

                    //Ｆ４：中止
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Visible = true;

                    //Ｆ５：－
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Visible = true;

                    //Ｆ６：－
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Visible = true;

                    //Ｆ７：－
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｆ８：－
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Visible = true;

                    #endregion
                    break;
            }
            // Returns the same bar instance that was passed in, after its buttons have been
            // changed in place.
            return fk;
        }

        #endregion
    }
}
