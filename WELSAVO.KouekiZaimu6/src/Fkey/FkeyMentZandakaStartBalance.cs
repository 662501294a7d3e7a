/*
 * Lays out the eight function-key buttons of a GrapeCity GcFunctionKey bar for a starting-balance
 * maintenance screen. Init shows only Display and Exit. Revise adds Register, Cancel, Print and
 * Preview and keeps Exit. Unlike the master-maintenance layout, there is no New case.
 */
using System.Windows.Forms;
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// Implements IFkey like the other key-layout classes, so the screen only chooses which
    /// implementation to call.
    /// </summary>
    public sealed class FkeyMentZandakaStartBalance : IFkey
    {
        /// <summary>
        /// Every handled mode sets all eight buttons at index 0 through 7. Any mode other than Init
        /// or Revise, New included, returns the bar unchanged. The bar must hold at least eight
        /// buttons.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            switch (mode)
            {
                // Before data is loaded, only Display (0) and Exit (7) are enabled, and the other
                // six slots stay visible but blank and disabled.
                case MoveModeType.Init:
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
                // Editing state. Unlike the master-maintenance screen, Exit stays enabled at index
                // 7 here, next to Register (0) and Cancel (3).
                case MoveModeType.Revise:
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
                    // Print (4) and Preview (5) are enabled only in Revise, so output is available
                    // only once the balances have been displayed.
                    fk.FunctionKeyButtons[4].Text = "印　刷";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "プレビュー";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // The same bar instance is handed back after being changed in place.
            return fk;
        }
    }
}
