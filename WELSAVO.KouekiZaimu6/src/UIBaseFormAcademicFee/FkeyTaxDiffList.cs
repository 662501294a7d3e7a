/*
 * Sets up the eight function-key buttons of a GcFunctionKey bar for the tax difference list
 * screen, with the same layout whatever screen state is passed in. The method writes the label,
 * image, Enabled and Visible values for indices 0 to 7, so the bar must already hold at least
 * eight buttons. A final pass over every button then clears its image and sets its display style
 * from Enabled. The method returns the same bar object it received.
 */
using System.Drawing;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Properties;
using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// 消費税差異リスト画面 用FKEYクラス
    /// </summary>
    public sealed class FkeyTaxDiffList : IFunctionKey
    {
        #region IFunctionKey メンバ

        /// <summary>
        /// 対応する画面状態に応じたFKEYに設定します。
        /// </summary>
        /// <param name="fk">ファンクションキー</param>
        /// <param name="currentState">現在の画面状態</param>
        /// <returns>ファンクションキー</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            #region 検索
            //画面状態にかかわらず共通
            fk.FunctionKeyButtons[0].Text = "表 示";
            fk.FunctionKeyButtons[0].Image = Resources.Search1;
            fk.FunctionKeyButtons[0].Enabled = true;
            fk.FunctionKeyButtons[0].Visible = true;

            fk.FunctionKeyButtons[1].Text = "中 止";
            fk.FunctionKeyButtons[1].Image = Resources.Warning;
            fk.FunctionKeyButtons[1].Enabled = true;
            fk.FunctionKeyButtons[1].Visible = true;

            // Button 2 is both disabled and hidden, as is button 3 below, and the later loop also
            // gives them display style None.
            fk.FunctionKeyButtons[2].Text = "検 索";
            fk.FunctionKeyButtons[2].Image = Resources.Search1;
            fk.FunctionKeyButtons[2].Enabled = false;
            fk.FunctionKeyButtons[2].Visible = false;
            #endregion

            #region 編集
            fk.FunctionKeyButtons[3].Text = "中 止";
            fk.FunctionKeyButtons[3].Image = Resources.Warning;
            fk.FunctionKeyButtons[3].Enabled = false;
            fk.FunctionKeyButtons[3].Visible = false;
            #endregion

            #region 結果情報
            fk.FunctionKeyButtons[4].Text = "印 刷";
            fk.FunctionKeyButtons[4].Image = Resources.Print1;
            fk.FunctionKeyButtons[4].Enabled = true;
            fk.FunctionKeyButtons[4].Visible = true;
            fk.FunctionKeyButtons[5].Text = "プレビュー";
            fk.FunctionKeyButtons[5].Image = Resources.Bar_Chart;
            fk.FunctionKeyButtons[5].Enabled = true;
            fk.FunctionKeyButtons[5].Visible = true;
            #endregion

            // Button 6 stays visible but disabled, so after the final loop it shows neither image
            // nor text.
            fk.FunctionKeyButtons[6].Text = "次 へ";
            fk.FunctionKeyButtons[6].Image = Resources.Next;
            fk.FunctionKeyButtons[6].Enabled = false;
            fk.FunctionKeyButtons[6].Visible = true;

            fk.FunctionKeyButtons[7].Text = "閉じる";
            fk.FunctionKeyButtons[7].Image = Resources.Exit;
            fk.FunctionKeyButtons[7].Enabled = true;
            fk.FunctionKeyButtons[7].Visible = true;

            //イメージの、使用可否をセットする。
            foreach (FunctionKeyButton fbt in fk.FunctionKeyButtons)
            {
                // Because this loop runs last, each button ends with no image. An enabled button
                // gets ImageAndText and so shows only its text, while a disabled one gets None and
                // shows nothing.
                fbt.Image = null;
                fbt.DisplayStyle = (fbt.Enabled) ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }
            return (fk);
        }

        #endregion
    }
}
