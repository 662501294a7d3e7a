/*
 * Sets up an eight-button function key bar for the current screen mode through the single
 * SetFkeyCollection method of a class that implements IFkey. The caller passes in an existing
 * GcFunctionKey control and a mode. The method rewrites the caption, Enabled and Visible state of
 * buttons 0 through 7 on that control and returns the same control. Nothing is stored between
 * calls, so the bar reflects only the mode given on the most recent call.
 */
namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// ツールバー内容変更クラス
    /// </summary>
    /// <remarks>
    /// メインメント用ファンクションキーBARのイベントを定義するクラスファイルです
    /// </remarks>
    public sealed class FkeyMasterMentSubSeg : IFkey
    {
        #region SetFkeyCollection
        /// <summary>
        /// ファンクションキーボタン設定
        /// </summary>
        /// <param name="fk"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk, Common.MoveModeType mode)
        {
            // Each case sets all eight buttons, so switching modes fully overwrites whatever the
            // previous mode left. A mode with no case here leaves the bar untouched. The control
            // must hold at least eight buttons, or the indexing below fails.
            switch (mode)
            {
                // Idle list state: indexes 0, 1 and 2 offer add, delete and sort, index 6 offers
                // revise and index 7 exits, while indexes 3 to 5 are blanked.
                case Common.MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "追\u3000加";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "削\u3000除";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "並び替え";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // Unused slots stay visible with empty text and Enabled false, so the bar
                    // keeps its eight-slot layout instead of shifting the remaining buttons.
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // Revise and exit sit at indexes 6 and 7, apart from the add, delete and sort
                    // group at indexes 0 to 2.
                    fk.FunctionKeyButtons[6].Text = "修\u3000正";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終\u3000了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // Adding a record: index 0 commits the new entry and index 3 cancels. Every other
                // key, including exit at index 7, is disabled, so the user must either commit or
                // cancel before doing anything else.
                case Common.MoveModeType.New:
                    fk.FunctionKeyButtons[0].Text = "追加登録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "中\u3000止";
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
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // Editing an existing record uses the same layout as New, only with the register
                // caption on index 0. In both modes index 0 confirms and index 3 cancels.
                case Common.MoveModeType.Revise:
                    fk.FunctionKeyButtons[0].Text = "登\u3000録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "中\u3000止";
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
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // Sorting mode follows the same pattern: it confirms on index 0 with the apply
                // caption and cancels on index 3.
                case Common.MoveModeType.Sort:
                    fk.FunctionKeyButtons[0].Text = "反\u3000映";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "中\u3000止";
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
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }
            // Returns the instance that was passed in, changed in place. A caller that already
            // holds the control sees the changes even if it ignores the return value.
            return fk;
        }
        #endregion
    }
}
