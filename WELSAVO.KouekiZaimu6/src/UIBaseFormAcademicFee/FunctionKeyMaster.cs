/*
 * Sets the labels, icons and enabled and visible flags of an eight-button function key bar for the
 * screen state it is given, then removes every icon. After the switch, each button's display style
 * is driven by its enabled flag, so a disabled button shows nothing. The caller passes in the bar,
 * and the same bar comes back with its changes already made.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    using GrapeCity.Win.Bars;

    /// <summary>
    /// Holds no fields, so one instance can serve any number of bars and calls.
    /// </summary>
    public sealed class FunctionKeyMaster : IFunctionKey
    {
        /// <summary>
        /// Works on the buttons at indexes 0 to 7, so the bar must hold at least eight buttons. The
        /// result is the bar that was passed in, not a copy.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            // There is no default branch, so any other state leaves the button settings as they
            // were. The icon loop below still runs for that state.
            switch (currentState)
            {
                // Idle state: New (0), Modify (1) and Close (7) are enabled. Search, Cancel,
                // Print, Previous and Next are disabled.
                case KindOfState.First:
                    fk.FunctionKeyButtons[0].Text = "新 規";
                    fk.FunctionKeyButtons[0].Image = Properties.Resources.Add;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    // In this state index 1 is Modify. In the two edit states the same slot
                    // becomes Delete.
                    fk.FunctionKeyButtons[1].Text = "修 正";
                    fk.FunctionKeyButtons[1].Image = Properties.Resources.Modify;
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "前 へ";
                    fk.FunctionKeyButtons[5].Image = Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // New-entry state: Save (0) and Cancel (3) are the only enabled buttons. Delete is
                // disabled because there is no saved record yet, and Close is disabled too.
                case KindOfState.NewEntry:
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    fk.FunctionKeyButtons[0].Image = Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    // Disabled here, unlike in the Modify state below. This is the only difference
                    // between the two edit states.
                    fk.FunctionKeyButtons[1].Text = "削 除";
                    fk.FunctionKeyButtons[1].Image = Properties.Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "前 へ";
                    fk.FunctionKeyButtons[5].Image = Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    // Close stays disabled while editing. The user has to leave this state through
                    // Save or Cancel first.
                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // Modify state: the same as new entry except that Delete (1) is enabled. Save,
                // Delete and Cancel are the three enabled buttons.
                case KindOfState.Modify:
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    fk.FunctionKeyButtons[0].Image = Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削 除";
                    fk.FunctionKeyButtons[1].Image = Properties.Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "前 へ";
                    fk.FunctionKeyButtons[5].Image = Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // icon display off
            foreach (var one in fk.FunctionKeyButtons)
            {
                // Clears the icon that the switch just set, for every button, including buttons in
                // states the switch did not handle.
                one.Image = null;
                // Reads the Enabled value set above, so this has to run after the switch. Example
                // for First: buttons 0, 1 and 7 get ImageAndText, which shows only their text
                // because the image is now null. The other five get None and appear blank,
                // although they are still visible.
                one.DisplayStyle = one.Enabled ? System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText : System.Windows.Forms.ToolStripItemDisplayStyle.None;
            }

            // The same object that came in, now changed, so a caller may ignore the return value
            // or chain on it.
            return fk;
        }
    }
}
