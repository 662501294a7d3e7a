/*
 * Sets up the eight function-key buttons of a GcFunctionKey bar for a statement detail screen:
 * three input buttons, print and preview are enabled, and the cancel and setting buttons are
 * disabled. SetFkeyCollection changes the bar passed in and does not build a new one. It writes
 * the label, image and enabled and visible flags into slots 0 to 7, then runs a final pass over
 * every button that removes its image and sets its display style from Enabled. Because that pass
 * reads Enabled, it has to stay after all the per-slot settings.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    using GrapeCity.Win.Bars;
    using WELSAVO.KouekiZaimu6.Properties;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// ボタン 正味財産明細入力・計算書備考入力・注記入力・中止・印刷・プレビュー・設定・閉じる計算書明細管理画面
    /// </summary>
    public sealed class FunctionKeyMiddleSettlementPrint : IFunctionKey
    {
        #region IFunctionKey メンバ

        /// <summary>
        /// The code indexes slots 0 through 7 directly, so the bar must already hold at least eight
        /// buttons or the indexer fails.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            // １行目 ( 正味財産明細入力・計算書備考入力・注記入力・中止・印刷・プレビュー・設定・閉じる)
            fk.FunctionKeyButtons[0].Text = "正味財産明細入力"; fk.FunctionKeyButtons[0].Image =(System.Drawing.Image)( Resources.Add);
            fk.FunctionKeyButtons[0].Enabled = true;
            fk.FunctionKeyButtons[0].Visible = true;
            // This keeps the button's current font family but sets an 8-point size with the
            // default style. With AutoSize on the next line, the button can size itself to the
            // long label.
            fk.FunctionKeyButtons[0].Font = new Font(fk.FunctionKeyButtons[0].Font.Name, 8);
            fk.FunctionKeyButtons[0].AutoSize = true;

            fk.FunctionKeyButtons[1].Text = "計算書備考入力"; fk.FunctionKeyButtons[1].Image =(System.Drawing.Image)( Resources.Add);
            fk.FunctionKeyButtons[1].Enabled = true;
            fk.FunctionKeyButtons[1].Visible = true;
            fk.FunctionKeyButtons[1].Font = new Font(fk.FunctionKeyButtons[1].Font.Name, 8);
            fk.FunctionKeyButtons[1].AutoSize = true;

            fk.FunctionKeyButtons[2].Text = "注記入力"; fk.FunctionKeyButtons[2].Image =(System.Drawing.Image)( Resources.Add);
            fk.FunctionKeyButtons[2].Enabled = true;
            fk.FunctionKeyButtons[2].Visible = true;

            fk.FunctionKeyButtons[3].Text = "中 止"; fk.FunctionKeyButtons[3].Image =(System.Drawing.Image)( Resources.Warning);
            // Cancel starts disabled, so the final pass gives it DisplayStyle None and it shows
            // neither image nor text, even though Visible is true.
            fk.FunctionKeyButtons[3].Enabled = false;
            fk.FunctionKeyButtons[3].Visible = true;

            fk.FunctionKeyButtons[4].Text = "印 刷"; fk.FunctionKeyButtons[4].Image =(System.Drawing.Image)( Resources.Print1);
            fk.FunctionKeyButtons[4].Enabled = true;
            fk.FunctionKeyButtons[4].Visible = true;

            fk.FunctionKeyButtons[5].Text = "プレビュー"; fk.FunctionKeyButtons[5].Image =(System.Drawing.Image)( Resources.Bar_Chart);
            fk.FunctionKeyButtons[5].Enabled = true;
            fk.FunctionKeyButtons[5].Visible = true;

            fk.FunctionKeyButtons[6].Text = "設 定"; fk.FunctionKeyButtons[6].Image =(System.Drawing.Image)( Resources.Next);
            fk.FunctionKeyButtons[6].Enabled = false;
            fk.FunctionKeyButtons[6].Visible = true ;

            fk.FunctionKeyButtons[7].Text = "閉じる"; fk.FunctionKeyButtons[7].Image =(System.Drawing.Image)( Resources.Exit);
            fk.FunctionKeyButtons[7].Enabled = true;
            fk.FunctionKeyButtons[7].Visible = true;
            //個別に画面ＦＫ設定する場合はここに追記

            // イメージを外す
            foreach (FunctionKeyButton button in fk.FunctionKeyButtons)
            {
                // Every button in the collection loses its image here, including any beyond slot 7
                // that were not set above.
                button.Image = null;
                // Enabled buttons get ImageAndText and disabled ones get None. For this screen,
                // slots 3 and 6 show nothing, while the other six show their labels.
                button.DisplayStyle = button.Enabled ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }

            // This is the same bar instance that came in, now changed in place.
            return fk;

        }

        #endregion
    }
}
