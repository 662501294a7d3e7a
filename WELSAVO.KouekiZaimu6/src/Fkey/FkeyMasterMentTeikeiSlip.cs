/*
 * Configures the eight buttons of a GrapeCity function-key bar for a fixed-form slip master
 * maintenance screen, according to the screen's current move mode. The single method rewrites the
 * text, enabled state and visibility of buttons 0 through 7 on the bar it is given, and sets a
 * font size on a few of them. It changes the passed control in place and then returns it. Any
 * property a mode does not assign keeps the value it had when the method was entered, so a
 * button's font can depend on which mode was applied before.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 定型伝票マスタメンテFkeyManagerクラス
    /// </summary>
    public sealed class FkeyMasterMentTeikeiSlip : IFkey
    {
        /// <summary>
        /// Fキー登録
        /// </summary>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            // Only Init, New, Search and Revise are handled. Any other mode value matches no case,
            // so the bar is returned with every button unchanged.
            switch (mode)
            {
                //初期表示
                case MoveModeType.Init:

                    // 使用しないボタンは、無効＋テキストを空白と
                    fk.FunctionKeyButtons[0].Text = "新規入力";
                    // In the initial state, button 0 starts new entry, buttons 4 to 6 search and
                    // step through records, and button 7 exits. Every button, used or not, is set
                    // Visible, so disabled slots still show as blank buttons.
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "検　索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // Font(FontFamily, float) builds a new regular-style font from the current
                    // family at 11 points. Button 4's size is set in every handled mode because
                    // its label changes length: 11 here and in Search, 9 for the longer label in
                    // New and Revise.
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily, 11);

                    fk.FunctionKeyButtons[5].Text = "前　へ";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // Button 5's font is set only in this mode. In New, Search and Revise its size
                    // stays at whatever it was before the call.
                    fk.FunctionKeyButtons[5].Font = new System.Drawing.Font(fk.FunctionKeyButtons[5].Font.FontFamily, 11);

                    fk.FunctionKeyButtons[6].Text = "次　へ";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // 新規追加
                // 登録、＜空白＞、＜空白＞、中止、入力モード切替
                case MoveModeType.New:

                    // 使用しないボタンは、無効＋テキストを空白と
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    // In New mode, button 0 registers, button 3 cancels, button 4 switches input
                    // mode and button 7 exits. The navigation buttons 5 and 6 are blanked and
                    // disabled.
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

                    fk.FunctionKeyButtons[4].Text = "入力モード切替";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // This drops to 9 points for the long mode-switch label. A later Init or
                    // Search call sets it back to 11.
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);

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

                //検索、前へ、次へ 
                case MoveModeType.Search:

                    // 使用しないボタンは、無効＋テキストを空白と
                    fk.FunctionKeyButtons[0].Text = "修　正";
                    // After a search, button 0 offers revision of the found record, and buttons 4
                    // to 6 stay active so the user can search again or move between records.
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

                    fk.FunctionKeyButtons[4].Text = "検　索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // This restores 11 points in case New or Revise last shrank button 4 to 9.
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily, 11);

                    fk.FunctionKeyButtons[5].Text = "前　へ";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次　へ";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // 修正
                // 登録、削除、＜空白＞、中止、入力モード切替　
                case MoveModeType.Revise:

                    // 使用しないボタンは、無効＋テキストを空白と
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    // Revise is the only mode that enables button 1 as delete. In every other
                    // handled mode it is blank and disabled.
                    fk.FunctionKeyButtons[1].Text = "削　除";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "入力モード切替";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);

                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    // Unlike the other three modes, Revise blanks and disables button 7. Exit
                    // stays unavailable until another mode's call enables it again.
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }
            // This returns the same instance that was passed in, already modified, so a caller can
            // ignore the return value and still see the changes on its own control.
            return fk;
        }
    }
}
