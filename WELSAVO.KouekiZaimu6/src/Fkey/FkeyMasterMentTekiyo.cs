/*
 * Sets the captions and enabled state of an eight-button function key bar, with one layout for
 * each move mode. The caller passes its GcFunctionKey bar and the current mode to
 * SetFkeyCollection, which rewrites buttons 0 through 7 in place and returns the same bar. Each
 * handled mode writes every one of the eight buttons, so switching modes leaves no caption or
 * enabled flag behind from the previous layout. Modes other than Init, Revise and Sort leave the
 * bar untouched.
 */
namespace WELSAVO.KouekiZaimu6.Fkey
{
    //ANCHOR FkeyMasterMentTekiyo
    /// <summary>
    /// ファンクションキーマスタ：明細摘要
    /// </summary>
    public sealed class FkeyMasterMentTekiyo : IFkey
    {
        #region IFkey メンバ

        /// <summary>
        /// Changes the passed bar rather than building a new one, so the returned reference is fk
        /// itself. fk must be non-null and hold at least eight buttons, because indexes 0 to 7 are
        /// written directly.
        /// </summary>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk, WELSAVO.KouekiZaimu6.Common.MoveModeType mode)
        {
            // Buttons that a mode does not use get an empty caption and are disabled but stay
            // visible, so the bar keeps a fixed eight-slot layout in every handled mode.
            switch (mode)
            {
                case WELSAVO.KouekiZaimu6.Common.MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "表　示";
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
                case WELSAVO.KouekiZaimu6.Common.MoveModeType.Revise:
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
                    fk.FunctionKeyButtons[4].Text = "並び替え";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "選択行削除";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;

                case WELSAVO.KouekiZaimu6.Common.MoveModeType.Sort:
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
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;


            }

            // An unhandled mode falls through the switch and returns fk with whatever layout it
            // already had.
            return fk;
        }

        #endregion IFkey メンバ
    }
}
