/*
 * Configures the eight buttons of a GrapeCity GcFunctionKey bar for one screen state through the
 * IFunctionKey contract. SetFkeyCollection writes a label, enabled and visible flag (and for some
 * keys an image) for F1 through F8 when the state is KindOfState.First. It then walks every button
 * to clear its image and choose a display style from its enabled flag, and returns the same bar
 * object it received.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    using System.Drawing;
    using System.Windows.Forms;
    using GrapeCity.Win.Bars;

    public sealed class FunctionKeyMasterKamokuIchiran : IFunctionKey
    {
        /// <summary>
        /// Mutates fk in place and returns that same reference. A null fk throws, because the loop
        /// below always reads fk.FunctionKeyButtons.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            // Only KindOfState.First is handled; for any other state the buttons keep their
            // earlier settings, and only the loop below changes them.
            switch (currentState)
            {
                case KindOfState.First:

                    //////////////// F1 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Text = "入力ID入力";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Image = Properties.Resources.Modify;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F1].Visible = true;

                    //////////////// F2 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Text = "科目名入力";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Image = Properties.Resources.Modify;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F2].Visible = true;

                    //////////////// F3 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Text = "その他入力";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Image = Properties.Resources.Modify;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F3].Visible = true;

                    //////////////// F4 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Text = "消費税入力";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Image = Properties.Resources.Modify;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F4].Visible = true;

                    //////////////// F5 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Text = "印 刷";
                    // F5, F6 and F7 get labels but stay disabled and get no image here; after the
                    // loop they display nothing, although Visible is still true.
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F5].Visible = true;

                    //////////////// F6 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Text = "前 へ";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F6].Visible = true;

                    //////////////// F7 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Text = "次 へ";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Enabled = false;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F7].Visible = true;

                    //////////////// F8 ////////////// 
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Text = "閉じる";
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Enabled = true;
                    fk.FunctionKeyButtons[FunctionKeyButtonOrder.F8].Visible = true;

                    break;
            }

            // Runs for every state, after the switch. It discards the images assigned above, so
            // only text is ever drawn. Enabled keys show their Text, and disabled keys get
            // DisplayStyle None. In the First state, for example, F1–F4 and F8 show labels, while
            // F5–F7 are blank slots.
            foreach (ToolStripItem item in fk.FunctionKeyButtons)
            {
                item.Image = null;
                item.DisplayStyle = item.Enabled ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.None;
            }
            return fk;

        }
    }
}
