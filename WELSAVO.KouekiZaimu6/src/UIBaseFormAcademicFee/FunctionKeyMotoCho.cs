/*
 * Fills the eight function-key buttons of a screen's bar according to the screen state, then
 * applies one shared rule to every button. SetFkeyCollection first writes the label, icon, Enabled
 * and Visible values for buttons 0 to 7 in the First or Search state. The closing loop then reads
 * Enabled to decide whether each button shows anything. The bar passed in is changed in place and
 * returned as the same object.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    using System.Windows.Forms;

    /// <summary>元帳の機能キー設定クラス</summary>
    public sealed class FunctionKeyMotoCho : IFunctionKey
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
            switch (currentState)
            {
                // 初期表示
                case KindOfState.First:
                    // Initial state: only button 2 (display) and button 7 (close) are enabled.
                    // After the closing loop, these two show their labels and the other six are
                    // blank. Indexes 0 to 7 are written directly, so the bar must hold at least
                    // eight buttons.
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    fk.FunctionKeyButtons[0].Image = Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削 除";
                    fk.FunctionKeyButtons[1].Image = Properties.Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "表 示";
                    fk.FunctionKeyButtons[2].Image = Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = true;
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

                    fk.FunctionKeyButtons[6].Text = "設 定";
                    fk.FunctionKeyButtons[6].Image = Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                case KindOfState.Search:
                    // Search state: buttons 2, 3, 4, 5 and 7 become enabled, while buttons 0, 1
                    // and 6 stay disabled and will render blank. States other than First and
                    // Search match no case, so the buttons keep whatever text and Enabled values
                    // they already had before the shared loop runs.
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    fk.FunctionKeyButtons[0].Image = Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;

                    // Slot 1 carries the delete label in the initial state and this modify label
                    // in the search state, so the same key index has a different label depending
                    // on the state.
                    fk.FunctionKeyButtons[1].Text = "修 正";
                    fk.FunctionKeyButtons[1].Image = Properties.Resources.Modify;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "再表示";
                    fk.FunctionKeyButtons[2].Image = Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "プレビュー";
                    fk.FunctionKeyButtons[5].Image = Properties.Resources.Bar_Chart;
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;

                    // Slot 6 also changes its label between the two states and is disabled in
                    // both, so in either handled state the shared rule leaves it showing nothing.
                    fk.FunctionKeyButtons[6].Text = "EXCEL保存";
                    fk.FunctionKeyButtons[6].Image = Properties.Resources.Save;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }          
            
            // 共通設定
            foreach (ToolStripItem item in fk.FunctionKeyButtons)
            {
                // The loop covers every button in the collection, including any beyond index 7. It
                // must stay after the state settings because it reads the Enabled values they set.
                // The image assigned above is cleared here, so enabled buttons display their text
                // only.
                item.Image = null;
                // A disabled button gets DisplayStyle None and shows neither image nor text, while
                // Visible stays true so its slot remains in the bar.
                item.DisplayStyle = item.Enabled ?
                    ToolStripItemDisplayStyle.ImageAndText :
                    ToolStripItemDisplayStyle.None;
            }
            // The same instance the caller passed in is returned, already modified.
            return fk;
        }
    }
}
