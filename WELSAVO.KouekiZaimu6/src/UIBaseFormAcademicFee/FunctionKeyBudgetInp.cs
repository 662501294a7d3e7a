/*
 * Sets up the eight function-key buttons for the budget violation edit and register screen
 * according to the screen state. In the First state only the display and close keys are enabled.
 * The Modify state enables the save, delete, note, cancel, budget-reflect and copy keys. Any other
 * state leaves labels and enabled flags untouched. In every state a closing loop over all buttons
 * clears their images and sets each display style from the button's Enabled value, and the same
 * bar object is returned. Indices 0 to 7 are written directly, so the bar needs at least eight
 * buttons.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Properties;
using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// 予算違反情報修正・登録画面 用FKEYクラス
    /// </summary>
    public sealed class FunctionKeyBudgetInp : IFunctionKey
    {

        #region IFunctionKey メンバ

        /// <summary>
        /// 対応する画面状態に応じたFKEYに設定します。
        /// </summary>
        /// <param name="fk"></param>
        /// <param name="currentState"></param>
        /// <returns></returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            #region 画面状態：1
            // Only button 0 and button 7 are enabled here. Buttons 1 to 6 stay visible, but after
            // the final loop they show nothing because they are disabled.
            if (currentState == KindOfState.First)
            {

                fk.FunctionKeyButtons[0].Text = "表 示";
                fk.FunctionKeyButtons[0].Image = Resources.Add;
                fk.FunctionKeyButtons[0].Enabled = true;
                fk.FunctionKeyButtons[0].Visible = true;

                fk.FunctionKeyButtons[1].Text = "修 正";
                fk.FunctionKeyButtons[1].Image = Resources.Modify;
                fk.FunctionKeyButtons[1].Enabled = false;
                fk.FunctionKeyButtons[1].Visible = true;

                fk.FunctionKeyButtons[2].Text = "検 索";
                fk.FunctionKeyButtons[2].Image = Resources.Search1;
                fk.FunctionKeyButtons[2].Enabled = false;
                fk.FunctionKeyButtons[2].Visible = true;

                fk.FunctionKeyButtons[3].Text = "中 止";
                fk.FunctionKeyButtons[3].Image = Resources.Warning;
                fk.FunctionKeyButtons[3].Enabled = false;
                fk.FunctionKeyButtons[3].Visible = true;

                fk.FunctionKeyButtons[4].Text = "並び替え";
                fk.FunctionKeyButtons[4].Image = Resources.Print1;
                fk.FunctionKeyButtons[4].Enabled = false;
                fk.FunctionKeyButtons[4].Visible = true;

                fk.FunctionKeyButtons[5].Text = "対応設定";
                fk.FunctionKeyButtons[5].Image = Resources.Back;
                fk.FunctionKeyButtons[5].Enabled = false;
                fk.FunctionKeyButtons[5].Visible = true;

                fk.FunctionKeyButtons[6].Text = "予算区分設定";
                fk.FunctionKeyButtons[6].Image = Resources.Next;
                fk.FunctionKeyButtons[6].Enabled = false;
                fk.FunctionKeyButtons[6].Visible = true;
                // The long label gets a 7-point font built from the current font's name, since the
                // Font(string, float) constructor measures in points. The Modify branch does not
                // reset this font, so button 6 keeps the smaller size once this state has been
                // applied.
                fk.FunctionKeyButtons[6].Font = new Font(fk.FunctionKeyButtons[6].Font.Name, 7);

                fk.FunctionKeyButtons[7].Text = "閉じる";
                fk.FunctionKeyButtons[7].Image = Resources.Exit;
                fk.FunctionKeyButtons[7].Enabled = true;
                fk.FunctionKeyButtons[7].Visible = true;

            }
            #endregion
            #region 画面状態：2
            else if (currentState == KindOfState.Modify)
            {
                //Fkey設定
                fk.FunctionKeyButtons[0].Text = "登 録";
                fk.FunctionKeyButtons[0].Image = Resources.Save;
                fk.FunctionKeyButtons[0].Enabled = true;
                fk.FunctionKeyButtons[0].Visible = true;

                fk.FunctionKeyButtons[1].Text = "削 除";
                fk.FunctionKeyButtons[1].Image = Resources.Delete;
                fk.FunctionKeyButtons[1].Enabled = true;
                fk.FunctionKeyButtons[1].Visible = true;

                fk.FunctionKeyButtons[2].Text = "注記入力";
                fk.FunctionKeyButtons[2].Image = Resources.Search1;
                fk.FunctionKeyButtons[2].Enabled = true;
                fk.FunctionKeyButtons[2].Visible = true;

                fk.FunctionKeyButtons[3].Text = "中 止";
                fk.FunctionKeyButtons[3].Image = Resources.Warning;
                fk.FunctionKeyButtons[3].Enabled = true;
                fk.FunctionKeyButtons[3].Visible = true;


                fk.FunctionKeyButtons[4].Text = "予算反映";
                fk.FunctionKeyButtons[4].Image = Resources.Print1;
                fk.FunctionKeyButtons[4].Enabled = true;
                fk.FunctionKeyButtons[4].Visible = true;

                fk.FunctionKeyButtons[5].Text = "予算金額複写";
                fk.FunctionKeyButtons[5].Image = Resources.Back;
                fk.FunctionKeyButtons[5].Enabled = true;
                fk.FunctionKeyButtons[5].Visible = true;
                // Shrinks the font for the long copy label, as was done for button 6 in the First
                // state. The First branch does not set button 5's font back.
                fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.Name, 7);

                // Button 6 is the only disabled key in this state, so it is the only one the final
                // loop gives display style None.
                fk.FunctionKeyButtons[6].Text = "次 へ";
                fk.FunctionKeyButtons[6].Image = Resources.Next;
                fk.FunctionKeyButtons[6].Enabled = false;
                fk.FunctionKeyButtons[6].Visible = true;

                fk.FunctionKeyButtons[7].Text = "終 了";
                fk.FunctionKeyButtons[7].Image = Resources.Exit;
                fk.FunctionKeyButtons[7].Enabled = true;
                fk.FunctionKeyButtons[7].Visible = true;

            }
            #endregion

            //イメージの、使用可否をセットする。
            foreach (FunctionKeyButton fbt in fk.FunctionKeyButtons)
            {
                // This loop runs for every state, including states matched by neither branch.
                // Images are always cleared and display styles recomputed, even when labels are
                // left as they were.
                fbt.Image = null;
                fbt.DisplayStyle = (fbt.Enabled) ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }
            // Returns the same instance passed in, so callers that ignore the return value still
            // see all changes.
            return (fk);
        }

        #endregion

    }
}
