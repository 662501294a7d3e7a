/*
 * Sets the eight function-key buttons of a GrapeCity GcFunctionKey bar to one fixed layout and
 * returns the same bar. The state argument is never read, so every call produces the same text,
 * Enabled and Visible values. Register, cancel, row clear and close are enabled; the other keys
 * are disabled but visible. A closing pass removes every button's image and sets its display style
 * from Enabled, so disabled keys show neither text nor image.
 */
using System.Windows.Forms;
using System.Drawing;
using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// Fキー表示セットクラス
    /// </summary>
    public sealed class FunctionKeyToku : IFunctionKey
    {
        #region IFunctionKey メンバ

        /// <summary>
        /// Changes fk in place and ignores currentState. fk needs at least eight buttons for the
        /// indexed writes. Fonts are not touched, so a font changed earlier on the same bar stays
        /// as it was.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {

            fk.FunctionKeyButtons[0].Text = "登 録";
            fk.FunctionKeyButtons[0].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Save;
            fk.FunctionKeyButtons[0].Enabled = true;
            fk.FunctionKeyButtons[0].Visible = true;

            fk.FunctionKeyButtons[1].Text = "修 正";
            fk.FunctionKeyButtons[1].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Modify;
            fk.FunctionKeyButtons[1].Enabled = false;
            fk.FunctionKeyButtons[1].Visible = true;

            fk.FunctionKeyButtons[2].Text = "再表示";
            fk.FunctionKeyButtons[2].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
            fk.FunctionKeyButtons[2].Enabled = false;
            fk.FunctionKeyButtons[2].Visible = true;

            fk.FunctionKeyButtons[3].Text = "中 止";
            fk.FunctionKeyButtons[3].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
            fk.FunctionKeyButtons[3].Enabled = true;
            fk.FunctionKeyButtons[3].Visible = true;

            fk.FunctionKeyButtons[4].Text = "印 刷";
            fk.FunctionKeyButtons[4].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
            fk.FunctionKeyButtons[4].Enabled = false;
            fk.FunctionKeyButtons[4].Visible = true;

            fk.FunctionKeyButtons[5].Text = "行クリア";
            fk.FunctionKeyButtons[5].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Bar_Chart;
            fk.FunctionKeyButtons[5].Enabled = true;
            fk.FunctionKeyButtons[5].Visible = true;

            fk.FunctionKeyButtons[6].Text = "作 成";
            fk.FunctionKeyButtons[6].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Save;
            fk.FunctionKeyButtons[6].Enabled = false;
            fk.FunctionKeyButtons[6].Visible = true;

            fk.FunctionKeyButtons[7].Text = "閉じる";
            fk.FunctionKeyButtons[7].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
            fk.FunctionKeyButtons[7].Enabled = true;
            fk.FunctionKeyButtons[7].Visible = true;

            // Covers every button in the collection. The images assigned above are dropped.
            // Enabled indexes 0, 3, 5 and 7 show their text, and disabled indexes 1, 2, 4 and 6
            // get DisplayStyle None.
            foreach (FunctionKeyButton btn in fk.FunctionKeyButtons)
            {
                btn.Image = null;
                btn.DisplayStyle = btn.Enabled
                    ? System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText
                    : System.Windows.Forms.ToolStripItemDisplayStyle.None;
            }

            // Returns the instance that was passed in, now modified.
            return fk;
        }


        #endregion
    }

}
