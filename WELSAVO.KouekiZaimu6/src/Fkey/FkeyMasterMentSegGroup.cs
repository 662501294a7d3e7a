/*
 * Sets the labels, enabled state and visibility of the eight function-key buttons on a GrapeCity
 * GcFunctionKey bar for a master-maintenance screen, according to the screen's current mode. Init
 * offers Add, Delete, Modify and Exit. New and Revise offer only a commit button and Cancel. The
 * caller passes the bar in, and it gets the same bar back, altered in place.
 */
using System.Windows.Forms;
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// Implements IFkey, so a screen can switch its key layout by swapping this object for another
    /// IFkey without touching the bar itself.
    /// </summary>
    public sealed class FkeyMasterMentSegGroup : IFkey
    {
        /// <summary>
        /// Writes Text, Enabled and Visible for every button at index 0 through 7 in each handled
        /// mode, so the result never depends on the layout the bar had before. The bar must hold at
        /// least eight buttons, or the indexing fails. Any mode other than Init, New or Revise
        /// leaves the bar untouched.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            switch (mode)
            {
                // Browse state: Add (0), Delete (1), Modify (6) and Exit (7) are live, and indexes
                // 2 to 5 are blank.
                case MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "追　加";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "削　除";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;
                    // Unused keys keep Visible true with empty text and Enabled false, so the bar
                    // keeps a fixed row of eight slots and unused slots cannot be pressed.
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
                    // Modify sits at index 6, apart from Add and Delete at 0 and 1.
                    fk.FunctionKeyButtons[6].Text = "修　正";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // Entry of a new record: index 0 becomes the add-register commit, and index 3
                // becomes Cancel.
                case MoveModeType.New:
                    fk.FunctionKeyButtons[0].Text = "追加登録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // Cancel sits at index 3 in both New and Revise, so the abort key stays in the
                    // same place in either edit mode.
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // Modify and Exit are blanked and disabled here, so while a record is being
                    // added only commit (0) and Cancel (3) can be pressed.
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // Same as New except that index 0 reads Register instead of the add-register
                // label.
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

            // Returns the same instance it was given, so callers can use the result directly or
            // ignore it.
            return fk;
        }
    }
}
