/*
 * Sets the eight function-key buttons of a GrapeCity GcFunctionKey bar for a slip input screen,
 * according to the current MoveModeType. The single method switches on the mode. For each of five
 * modes it rewrites the caption, enabled state and visibility of buttons F1 to F8, and changes the
 * font size of some buttons with longer or spaced captions. The bar passed in is changed in place
 * and the same object is returned, so the caller can apply it again each time the screen changes
 * mode. Anything a case does not write, such as a font, carries over from the previous call.
 */
using System.Windows.Forms;
using System.Drawing;
using WELSAVO.KouekiZaimu6.Common;
using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of calls; all behaviour lives in
    /// SetFkeyCollection, the IFkey member.
    /// </summary>
    public sealed class FkeySlipInp : IFkey
    {
        #region IFkey メンバ

        /// <summary>
        /// 実行モードに応じてファンクションキーを設定する
        /// </summary>
        /// <param name="fk">ファンクションキー</param>
        /// <param name="mode">実行モード</param>
        /// <returns>ファンクションキー</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            // Each handled case writes indices 0 to 7, so the bar must hold at least eight
            // buttons. There is no default branch: a mode other than Init, New, Search, Revise or
            // Selected leaves every button exactly as the previous call set it.
            switch (mode)
            {
                // Init mode: only F1, F6, F7 and F8 are active; F2 to F5 are shown blank and
                // disabled.
                case MoveModeType.Init:
                    //F1
                    fk.FunctionKeyButtons[0].Text = "新規入力";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //F2
                    fk.FunctionKeyButtons[1].Text = "";
                    // A key with no function keeps Visible true with an empty caption and Enabled
                    // false, so its slot is still drawn but cannot be pressed.
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    //F3
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    //F4
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    //F5
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    //F6
                    fk.FunctionKeyButtons[5].Text = "前　へ";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // Font(FontFamily, float) keeps only the family of the current font and builds
                    // a regular-style font of 11 points, so any bold or other style on the button
                    // is dropped. Size 11 is used for the short spaced captions of F6 and F7, and
                    // size 9 for the longer captions elsewhere.
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.FontFamily, 11);

                    //F7
                    fk.FunctionKeyButtons[6].Text = "次　へ";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[6].Font = new Font(fk.FunctionKeyButtons[6].Font.FontFamily, 11);

                    //F8
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
                // New mode: F1 registers, F3, F5 and F6 get longer captions, F4 cancels and F7 is
                // blank. F6 is resized to 9 here because Init and Search set it to 11. Wherever a
                // mode gives F3, F5, F6 or F7 a caption it also sets that button's size, so
                // switching modes never leaves a caption at the previous mode's size.
                case MoveModeType.New:
                    //F1
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //F2
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    //F3
                    fk.FunctionKeyButtons[2].Text = "伝票印刷登録";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // F3 shows a six-character caption, so it is set to 9 points; the same size is
                    // set again in Revise, the only other mode that gives F3 a caption.
                    fk.FunctionKeyButtons[2].Font = new Font(fk.FunctionKeyButtons[2].Font.FontFamily, 9);

                    //F4
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    //F5
                    fk.FunctionKeyButtons[4].Text = "入力モード切替";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);

                    //F6
                    fk.FunctionKeyButtons[5].Text = "定型仕訳登録";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9);

                    //F7
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    //F8
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
                // Search mode matches Init except that F1 carries the correction caption and F4 is
                // enabled with the cancel caption. F6 and F7 are set back to 11 points after New,
                // Revise or Selected may have made them 9.
                case MoveModeType.Search:
                    //F1
                    fk.FunctionKeyButtons[0].Text = "修　正";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //F2
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    //F3
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    //F4
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    //F5
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    //F6
                    fk.FunctionKeyButtons[5].Text = "前　へ";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.FontFamily, 11);

                    //F7
                    fk.FunctionKeyButtons[6].Text = "次　へ";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[6].Font = new Font(fk.FunctionKeyButtons[6].Font.FontFamily, 11);

                    //F8
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
                // Revise mode enables every key except F8: F2 gains the delete caption and F7 a
                // longer caption at 9 points.
                case MoveModeType.Revise:
                    //F1
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //F2
                    fk.FunctionKeyButtons[1].Text = "削　除";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    //F3
                    fk.FunctionKeyButtons[2].Text = "伝票印刷登録";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[2].Font = new Font(fk.FunctionKeyButtons[2].Font.FontFamily, 9);

                    //F4
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    //F5
                    fk.FunctionKeyButtons[4].Text = "入力モード切替";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);

                    //F6
                    fk.FunctionKeyButtons[5].Text = "定型仕訳登録";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9);

                    //F7
                    fk.FunctionKeyButtons[6].Text = "事業区分変更";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[6].Font = new Font(fk.FunctionKeyButtons[6].Font.FontFamily, 9);

                    //F8
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    // F8 keeps its exit caption but is disabled in Revise and Selected, while
                    // Init, New and Search enable it, so here the same caption appears greyed out
                    // rather than blank.
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
                // Selected mode equals Revise except that F3 is blank and disabled; F2 delete, F7
                // at 9 points and the disabled F8 are as in Revise.
                case MoveModeType.Selected:
                    //F1
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //F2
                    fk.FunctionKeyButtons[1].Text = "削　除";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    //F3
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    //F4
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    //F5
                    fk.FunctionKeyButtons[4].Text = "入力モード切替";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);

                    //F6
                    fk.FunctionKeyButtons[5].Text = "定型仕訳登録";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9);

                    //F7
                    fk.FunctionKeyButtons[6].Text = "事業区分変更";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[6].Font = new Font(fk.FunctionKeyButtons[6].Font.FontFamily, 9);

                    //F8
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }
            // Returns the same instance that was passed in, already modified. A null fk throws
            // NullReferenceException on first access in any handled mode, but is returned as null
            // for an unhandled mode.
            return fk;
        }
        #endregion
    }
}
