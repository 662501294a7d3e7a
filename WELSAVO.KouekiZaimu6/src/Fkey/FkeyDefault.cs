using System.Windows.Forms;
using GrapeCity.Win.Bars;

using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of bars, with calls in any order.
    /// </summary>
    public sealed class FkeyDefault : IFkey
    {
        #region IFkey メンバ

        /// <summary>
        /// Changes the passed bar in place and returns that same reference, so callers may ignore
        /// the return value or chain on it. Indexes 0 through 7 are written directly, so the bar
        /// must hold at least eight buttons. A null fk fails at the first assignment in a listed
        /// mode, but for an unlisted mode it is returned as null without error.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            switch (mode)
            {
                // The first seven keys are cleared and disabled, and only index 7 gets a label and
                // is enabled, leaving the user a single action.
                case MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = ""; fk.FunctionKeyButtons[0].Enabled = false; fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = ""; fk.FunctionKeyButtons[1].Enabled = false; fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = ""; fk.FunctionKeyButtons[2].Enabled = false; fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = ""; fk.FunctionKeyButtons[3].Enabled = false; fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = ""; fk.FunctionKeyButtons[4].Enabled = false; fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = ""; fk.FunctionKeyButtons[5].Enabled = false; fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = ""; fk.FunctionKeyButtons[6].Enabled = false; fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終　了"; fk.FunctionKeyButtons[7].Enabled = true; fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // New, Revise, Search and Sort all give the same result: eight blank, disabled,
                // visible buttons. That includes index 7, which the initial mode had enabled, so
                // moving from Init to any of these modes takes away the only usable key.
                case MoveModeType.New:
                    fk.FunctionKeyButtons[0].Text = ""; fk.FunctionKeyButtons[0].Enabled = false; fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = ""; fk.FunctionKeyButtons[1].Enabled = false; fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = ""; fk.FunctionKeyButtons[2].Enabled = false; fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = ""; fk.FunctionKeyButtons[3].Enabled = false; fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = ""; fk.FunctionKeyButtons[4].Enabled = false; fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = ""; fk.FunctionKeyButtons[5].Enabled = false; fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = ""; fk.FunctionKeyButtons[6].Enabled = false; fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = ""; fk.FunctionKeyButtons[7].Enabled = false; fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // Same state as New; writing each mode out in full lets one mode's keys change
                // later without touching the others.
                case MoveModeType.Revise:
                    fk.FunctionKeyButtons[0].Text = ""; fk.FunctionKeyButtons[0].Enabled = false; fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = ""; fk.FunctionKeyButtons[1].Enabled = false; fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = ""; fk.FunctionKeyButtons[2].Enabled = false; fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = ""; fk.FunctionKeyButtons[3].Enabled = false; fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = ""; fk.FunctionKeyButtons[4].Enabled = false; fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = ""; fk.FunctionKeyButtons[5].Enabled = false; fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = ""; fk.FunctionKeyButtons[6].Enabled = false; fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = ""; fk.FunctionKeyButtons[7].Enabled = false; fk.FunctionKeyButtons[7].Visible = true;
                    break;
                case MoveModeType.Search:
                    fk.FunctionKeyButtons[0].Text = ""; fk.FunctionKeyButtons[0].Enabled = false; fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = ""; fk.FunctionKeyButtons[1].Enabled = false; fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = ""; fk.FunctionKeyButtons[2].Enabled = false; fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = ""; fk.FunctionKeyButtons[3].Enabled = false; fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = ""; fk.FunctionKeyButtons[4].Enabled = false; fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = ""; fk.FunctionKeyButtons[5].Enabled = false; fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = ""; fk.FunctionKeyButtons[6].Enabled = false; fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = ""; fk.FunctionKeyButtons[7].Enabled = false; fk.FunctionKeyButtons[7].Visible = true;
                    break;
                case MoveModeType.Sort:
                    fk.FunctionKeyButtons[0].Text = ""; fk.FunctionKeyButtons[0].Enabled = false; fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = ""; fk.FunctionKeyButtons[1].Enabled = false; fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = ""; fk.FunctionKeyButtons[2].Enabled = false; fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = ""; fk.FunctionKeyButtons[3].Enabled = false; fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = ""; fk.FunctionKeyButtons[4].Enabled = false; fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = ""; fk.FunctionKeyButtons[5].Enabled = false; fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = ""; fk.FunctionKeyButtons[6].Enabled = false; fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = ""; fk.FunctionKeyButtons[7].Enabled = false; fk.FunctionKeyButtons[7].Visible = true;
                    // There is no default branch, so an unlisted mode skips the switch and the
                    // buttons keep whatever text and state an earlier call gave them.
                    break;
            }

            return fk;
        }
        #endregion
    }
}
