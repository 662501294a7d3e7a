/*
 * Configures the eight GcFunctionKey buttons for two screen states, NewEntry and Modify, through
 * the IFunctionKey contract. SetFkeyCollection first applies a per-state set of label, image,
 * enabled and visible values for F1 through F8. A shared loop then strips every image and blanks
 * the disabled buttons, and the same bar object is returned. The two branches differ only in F3,
 * which is disabled in NewEntry and enabled with a different label in Modify; every other key gets
 * identical settings in both.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    using System.Drawing;
    using System.Windows.Forms;
    using GrapeCity.Win.Bars;

    public sealed class FunctionKeyMasterKamokuInp : IFunctionKey
    {
        /// <summary>
        /// Works on fk in place and returns it. States other than NewEntry and Modify skip the
        /// switch, so those buttons keep their previous settings apart from the loop's changes. A
        /// null fk throws at the loop even in that case.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            switch (currentState)
            {
                // In NewEntry only F1 and F8 are enabled; F2 through F7 carry labels and images
                // but are disabled.
                case KindOfState.NewEntry:
                    //////////////// F1 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Text = "登 録";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Image = Properties.Resources.Save;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Visible = true;
                    //////////////// F2 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Text = "削 除";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Image = Properties.Resources.Delete;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Visible = true;
                    //////////////// F3 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Text = "検 索";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Image = Properties.Resources.Search1;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Visible = true;
                    //////////////// F4 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Text = "中 止";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Image = Properties.Resources.Warning;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Visible = true;
                    //////////////// F5 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Text = "印 刷";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Image = Properties.Resources.Print1;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Visible = true;
                    //////////////// F6 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Text = "前 へ";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Image = Properties.Resources.Back;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Visible = true;
                    //////////////// F7 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Text = "次 へ";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Image = Properties.Resources.Next;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Visible = true;
                    //////////////// F8 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Text = "中 止";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Visible = true;
                    break;
                // Modify repeats the NewEntry values except for F3, so F1, F3 and F8 are the
                // usable keys in this state.
                case KindOfState.Modify:
                    //////////////// F1 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Text = "登 録";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Image = Properties.Resources.Save;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Visible = true;
                    //////////////// F2 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Text = "削 除";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Image = Properties.Resources.Delete;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Visible = true;
                    //////////////// F3 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Text = "削 除";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Image = Properties.Resources.Search1;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Visible = true;
                    //////////////// F4 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Text = "中 止";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Image = Properties.Resources.Warning;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Visible = true;
                    //////////////// F5 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Text = "印 刷";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Image = Properties.Resources.Print1;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Visible = true;
                    //////////////// F6 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Text = "前 へ";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Image = Properties.Resources.Back;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Visible = true;
                    //////////////// F7 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Text = "次 へ";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Image = Properties.Resources.Next;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Visible = true;
                    //////////////// F8 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Text = "中 止";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Visible = true;
                    break;
            }
            // Applies after whichever case ran, or after none. It clears every image so no icon is
            // drawn and maps Enabled to DisplayStyle: Text for enabled keys, None for disabled
            // ones, which then show nothing while Visible stays true. In Modify, for instance, F1,
            // F3 and F8 show their labels, and F2 and F4–F7 are blank.
            foreach (ToolStripItem item in fk.FunctionKeyButtons)
            {
                item.Image = null;
                item.DisplayStyle = item.Enabled ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.None;
            }
            return fk;

        }


    }
}
