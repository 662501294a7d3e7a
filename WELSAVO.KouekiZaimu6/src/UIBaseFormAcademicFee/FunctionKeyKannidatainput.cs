/*
 * Sets up the eight function-key buttons (indexes 0 to 7) of a GrapeCity GcFunctionKey bar for two
 * screen states and returns the same bar instance. In the First state, input and close are
 * enabled. In the Modify state, register, cancel and end are enabled. The other keys in each state
 * are disabled, and some are also hidden. A final pass over every button clears its image and
 * picks its display style from Enabled, so a disabled button shows neither text nor image even
 * when Visible is true. The passed control is changed in place, so settings from one call, such as
 * a replaced font, stay until a later call overwrites them.
 */
using System.Windows.Forms;
using System.Drawing;
using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    public sealed class FunctionKeyKannidatainput : IFunctionKey
    {
        #region IFunctionKey メンバ

        /// <summary>
        /// Changes fk in place and returns it. fk must hold at least eight buttons, or the indexed
        /// writes fail. Any state other than First or Modify skips the switch and leaves text,
        /// Enabled and Visible as they were, but the final loop still runs for it.
        /// </summary>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk, KindOfState currentState)
        {
            switch (currentState)
            {
                case KindOfState.First:

                    // First state: only indexes 0 and 7 are enabled, and indexes 1 and 2 are also
                    // hidden.
                    fk.FunctionKeyButtons[0].Text = "入 力";
                    fk.FunctionKeyButtons[0].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Add;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "修 正";
                    fk.FunctionKeyButtons[1].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Modify;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = false;

                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = false;

                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "並び替え";
                    fk.FunctionKeyButtons[4].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "対応設定";
                    fk.FunctionKeyButtons[5].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "予算区分設定";
                    fk.FunctionKeyButtons[6].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    // Replaces the font with a new one of the same family at 7 points, without the
                    // old font's style. The Modify case never resets index 6, so this font stays
                    // on the button after a switch to Modify.
                    fk.FunctionKeyButtons[6].Font = new Font(fk.FunctionKeyButtons[6].Font.Name, 7);

                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;    
                    break;

                // Modify state: indexes 0, 3 and 7 are enabled and all others are disabled.
                // Indexes 2 and 5 get empty text.
                case KindOfState.Modify:
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    fk.FunctionKeyButtons[0].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削 除";
                    fk.FunctionKeyButtons[1].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = false;

                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = false;

                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "予算反映";
                    fk.FunctionKeyButtons[4].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // Same 7-point replacement as index 6 in the First case. After a First call
                    // and then a Modify call, both indexes 5 and 6 carry the smaller font.
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.Name, 7);

                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "終 了";
                    fk.FunctionKeyButtons[7].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // Runs for every button in the collection and in every state. Nulling Image drops the
            // resources assigned above, so enabled buttons show their text. Disabled buttons get
            // DisplayStyle None and show nothing. Example: in First, index 4 is Visible but
            // disabled, so it shows neither its text nor its image.
            foreach (FunctionKeyButton btn in fk.FunctionKeyButtons)
            {
                btn.Image = null;
                btn.DisplayStyle = btn.Enabled
                    ? System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText
                    : System.Windows.Forms.ToolStripItemDisplayStyle.None;
            }

            // Returns the same instance that was passed in, already modified.
            return fk;
        }

        #endregion
    }
}
