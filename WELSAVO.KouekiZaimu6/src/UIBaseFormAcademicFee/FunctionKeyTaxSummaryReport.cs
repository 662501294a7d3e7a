/*
 * Configures the eight function-key buttons for a report screen with one fixed layout and ignores
 * the currentState argument, so every call produces the same result. Buttons 0 to 7 get their
 * label, icon, Enabled and Visible values. A shared loop then blanks every disabled button, and
 * the modified bar is returned.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    using System.Windows.Forms;

    /// <summary>税集計表の機能キー設定クラス</summary>
    public sealed class FunctionKeyTaxSummaryReport : IFunctionKey
    {
        /// <summary>ファンクションキーバーを作成</summary>
        /// <param name="fk">ベースフォームの機能キーオブジェクト</param>
        /// <param name="currentState">現在の画面の状態</param>
        /// <returns>機能キーオブジェクト</returns>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(
            GrapeCity.Win.Bars.GcFunctionKey fk,
            KindOfState currentState)
        {
            
            // ファンクションキーバーのボタンの表示
            fk.FunctionKeyButtons[0].Text = "登 録";
            // Indexes 0 through 7 are written directly, so the bar must hold at least eight
            // buttons.
            fk.FunctionKeyButtons[0].Image = Properties.Resources.Save;
            fk.FunctionKeyButtons[0].Enabled = false;
            fk.FunctionKeyButtons[0].Visible = true;

            fk.FunctionKeyButtons[1].Text = "修 正";
            fk.FunctionKeyButtons[1].Image = Properties.Resources.Modify;
            fk.FunctionKeyButtons[1].Enabled = false;
            fk.FunctionKeyButtons[1].Visible = true;

            fk.FunctionKeyButtons[2].Text = "再表示";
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

            fk.FunctionKeyButtons[5].Text = "プレビュー";
            fk.FunctionKeyButtons[5].Image = Properties.Resources.Bar_Chart;
            fk.FunctionKeyButtons[5].Enabled = false;
            fk.FunctionKeyButtons[5].Visible = true;

            // Only button 6 (create) and button 7 (close) are enabled, so after the loop these are
            // the only two that show a label; the other six render empty.
            fk.FunctionKeyButtons[6].Text = "作 成";
            fk.FunctionKeyButtons[6].Image = Properties.Resources.Save;
            fk.FunctionKeyButtons[6].Enabled = true;
            fk.FunctionKeyButtons[6].Visible = true;

            fk.FunctionKeyButtons[7].Text = "閉じる";
            fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
            fk.FunctionKeyButtons[7].Enabled = true;
            fk.FunctionKeyButtons[7].Visible = true;

            // 共通設定
            foreach (ToolStripItem item in fk.FunctionKeyButtons)
            {
                // The loop must follow the assignments above because it reads Enabled. It clears
                // every image, which leaves enabled buttons with text only, and sets disabled ones
                // to DisplayStyle None.
                item.Image = null;
                item.DisplayStyle = item.Enabled ?
                    ToolStripItemDisplayStyle.ImageAndText :
                    ToolStripItemDisplayStyle.None;
            }          
            // Returns the caller's own instance after changing it in place.
            return fk;
        }
    }
}
