/*
 * Sets the captions and enabled state of an eight-button function key bar, choosing between two
 * layouts by move mode. SetFkeyCollection receives the caller's GcFunctionKey bar, rewrites
 * buttons 0 through 7 in place for Init or Revise, and returns the same bar. Both cases write all
 * eight buttons, so the previous layout leaves nothing behind. Unlike the other class in this
 * namespace, this one has no Sort case, so Sort and any other mode return the bar unchanged.
 */
namespace WELSAVO.KouekiZaimu6.Fkey
{
    //ANCHOR FkeyMasterMenuItem
    /// <summary>
    /// ファンクションキーマスタ：メニュー項目
    /// </summary>
    public sealed class FkeyMasterMenuItem : IFkey
    {
        #region IFkey メンバ

        /// <summary>
        /// Requires a non-null fk with at least eight buttons, because indexes 0 to 7 are set
        /// directly. The returned value is the same object that was passed in.
        /// </summary>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk, WELSAVO.KouekiZaimu6.Common.MoveModeType mode)
        {
            switch (mode)
            {
                case WELSAVO.KouekiZaimu6.Common.MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Enabled = false;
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
                    fk.FunctionKeyButtons[6].Text = "修　正";
                    fk.FunctionKeyButtons[6].Enabled = true;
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

            // Sort or any other unlisted mode skips both cases and returns fk as it was.
            return fk;
        }

        #endregion IFkey メンバ
    }
}
