//*****************************************************************************
// 　モジュール名称 : 月例表印刷（起動画面）の機能キーを定義します。
//*****************************************************************************
using System.Drawing;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Properties;
using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// 月例表印刷（起動画面）機能キーコレクションクラスです。
    /// </summary>
    public sealed class FunctionKeyMonthlyPrint : IFunctionKey
    {
        /// <summary>
        /// 機能キーコレクションを作成し、返却します。
        /// </summary>
        /// <param name="fk">機能キーコレクション</param>
        /// <param name="currentState">現在の画面状態</param>
        /// <returns>GrapeCity.Win.Bars.GcFunctionKey</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            // The screen state picks which buttons are enabled. First and Search give all eight
            // keys (FK00 to FK07) the same labels and images, and differ only in two keys: FK03 (中
            // 止) and FK06 (設 定). Any other state skips the assignments, and the loop below still
            // runs.
            switch (currentState)
            {
                // In the First state, 登 録 and 削 除 are shown but disabled. 表 示, 印 刷, プレビュー, 設 定 and
                // 閉じる are enabled. 中 止 stays disabled.
                case KindOfState.First:

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Text = "登 録";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Image = Resources.Save;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Enabled = false;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Text = "削 除";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Image = Resources.Delete;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Enabled = false;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Text = "表 示";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Image = Resources.Search1;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Text = "中 止";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Image = Resources.Warning;
                    // 中 止 is disabled in the First state, but the Search case sets it to true.
                    // This is one of the two differences between the states.
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Enabled = false;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Text = "印 刷";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Image = Resources.Print1;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Text = "プレビュー";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Image = Resources.Bar_Chart;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Text = "設 定";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Image = Resources.Next;
                    // 設 定 is enabled only in the First state. The Search case turns it off again.
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Text = "閉じる";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Image = Resources.Exit;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Visible = true;
                    
                    break;

                // The Search state repeats the First layout with FK03 and FK06 swapped: 中 止
                // becomes enabled and 設 定 becomes disabled. Every other key keeps the same text,
                // image and Enabled value.
                case KindOfState.Search:

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Text = "登 録";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Image = Resources.Save;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Enabled = false;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK00].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Text = "削 除";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Image = Resources.Delete;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Enabled = false;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK01].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Text = "表 示";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Image = Resources.Search1;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK02].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Text = "中 止";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Image = Resources.Warning;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK03].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Text = "印 刷";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Image = Resources.Print1;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK04].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Text = "プレビュー";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Image = Resources.Bar_Chart;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK05].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Text = "設 定";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Image = Resources.Next;
                    // Because this is false, 設 定 ends up with display style None after the loop,
                    // so it disappears from the bar in the Search state.
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Enabled = false;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK06].Visible = true;

                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Text = "閉じる";
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Image = Resources.Exit;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Enabled = true;
                    fk.FunctionKeyButtons[(int) KindOFKeys.FK07].Visible = true;
                    
                    break;

                // For an unlisted state, each button keeps the Text and Enabled value it already
                // had. The loop still clears its image and sets its display style from that
                // existing Enabled value.
                default:
                    break;
            }

            //a base tool strip.
            foreach (FunctionKeyButton baseToolStrip in fk.FunctionKeyButtons)
            {
                // This runs after the switch, so every image assigned above is cleared. No button
                // keeps an image when the method returns, whatever the state.
                baseToolStrip.Image = null;
                // Enabled buttons use ImageAndText, which now shows only their text because the
                // image is null. Disabled buttons use None, so they draw neither text nor image.
                // For example, in the First state 登 録, 削 除 and 中 止 are blank, while the other five
                // show their labels. The loop covers every button in the collection, including any
                // beyond FK07.
                baseToolStrip.DisplayStyle = baseToolStrip.Enabled ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }
 
            // The same GcFunctionKey instance that was passed in is returned after being changed
            // in place. A null fk throws on the first member access.
            return fk;
        }
    }
}
