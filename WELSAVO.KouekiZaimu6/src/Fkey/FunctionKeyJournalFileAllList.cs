/*
 * Sets up the eight function-key buttons of a GrapeCity GcFunctionKey bar for one of two screen
 * modes, changing the bar passed in and returning that same instance. In Init mode the
 * clear-conditions, search, bulk-upload and exit keys are enabled, and key 6 shows a caption but
 * stays disabled. Search mode keeps the same layout but blanks and disables keys 5 and 6, so only
 * clear, search and exit stay active. Any other mode value leaves the bar unchanged.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;
using System.Drawing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    public sealed class FunctionKeyJournalFileAllList : IFkey
    {
        /// <summary>
        /// Keys are addressed by fixed indexes 0 through 7, so the bar must hold at least eight
        /// buttons. Every key is set visible in both modes, so unused keys show as blank disabled
        /// buttons rather than disappearing.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            switch (mode)
            {
                case MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検索条件ｸﾘｱ";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // The new 9-point font takes its family from button 3's current font, while
                    // buttons 3 to 5 each take their own.
                    fk.FunctionKeyButtons[2].Font = new Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9f);

                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    // Each Font assignment builds a new 9-point font from the current family, so
                    // these keys end up at 9 points whatever size they had before. Keys 0, 1, 6
                    // and 7 keep whatever font they already had.
                    fk.FunctionKeyButtons[3].Font = new Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9f);

                    fk.FunctionKeyButtons[4].Text = "検  索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9f);

                    fk.FunctionKeyButtons[5].Text = "一括ｱｯﾌﾟﾛｰﾄﾞ";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9f);

                    // The caption is set even though the key starts disabled, so enabling it later
                    // only needs a change to Enabled.
                    fk.FunctionKeyButtons[6].Text = "伝票表示";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                case MoveModeType.Search:
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検索条件ｸﾘｱ";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[2].Font = new Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9f);

                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[3].Font = new Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9f);

                    fk.FunctionKeyButtons[4].Text = "検  索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9f);

                    // Text is cleared as well as Enabled being set to false, so the upload caption
                    // from Init does not stay visible on a dead key.
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9f);

                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // The same object that was passed in is returned, with its buttons already changed.
            return fk;
        }
    }
}
