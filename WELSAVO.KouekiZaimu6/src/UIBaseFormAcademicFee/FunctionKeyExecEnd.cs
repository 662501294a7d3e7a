/*
 * Sets up a function-key bar for the state after execution ends. It labels the first eight
 * buttons, and only Execute (index 0) and Close (index 7) stay enabled. A final pass sets each
 * button's display style from its Enabled flag, so disabled buttons show nothing. The same bar
 * object passed in is changed and returned.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// 実行終了時のファンクションキーを扱うクラスです。
    /// </summary>
    public sealed class FunctionKeyExecEnd : IFunctionKey
    {
        /// <summary>
        /// ファンクションキーの状態を設定します。
        /// </summary>
        /// <param name="fk">ファンクションキー</param>
        /// <param name="currentState">現在の状態</param>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk, KindOfState currentState)
        {
            // 実行
            fk.FunctionKeyButtons[0].Text = "実 行";
            // Indexes 0 to 7 assume the bar holds at least eight buttons.
            fk.FunctionKeyButtons[0].Image = Properties.Resources.Save;
            // The Enabled value set here later decides whether this button's label is drawn at
            // all.
            fk.FunctionKeyButtons[0].Enabled = true;
            fk.FunctionKeyButtons[0].Visible = true;

            // 削除
            fk.FunctionKeyButtons[1].Text = "削 除";
            fk.FunctionKeyButtons[1].Image = Properties.Resources.Delete;
            // Being disabled, this button gets display style None in the loop below, so it stays a
            // blank but visible slot.
            fk.FunctionKeyButtons[1].Enabled = false;
            fk.FunctionKeyButtons[1].Visible = true;

            // 検索
            fk.FunctionKeyButtons[2].Text = "検 索";
            fk.FunctionKeyButtons[2].Image = Properties.Resources.Search1;
            fk.FunctionKeyButtons[2].Enabled = false;
            fk.FunctionKeyButtons[2].Visible = true;

            // 中止
            fk.FunctionKeyButtons[3].Text = "中 止";
            fk.FunctionKeyButtons[3].Image = Properties.Resources.Warning;
            fk.FunctionKeyButtons[3].Enabled = false;
            fk.FunctionKeyButtons[3].Visible = true;

            // 印刷
            fk.FunctionKeyButtons[4].Text = "印 刷";
            fk.FunctionKeyButtons[4].Image = Properties.Resources.Print1;
            fk.FunctionKeyButtons[4].Enabled = false;
            fk.FunctionKeyButtons[4].Visible = true;

            // プレビュー
            fk.FunctionKeyButtons[5].Text = "プレビュー";
            fk.FunctionKeyButtons[5].Image = Properties.Resources.Bar_Chart;
            fk.FunctionKeyButtons[5].Enabled = false;
            fk.FunctionKeyButtons[5].Visible = true;

            // 次へ
            fk.FunctionKeyButtons[6].Text = "次 へ";
            fk.FunctionKeyButtons[6].Image = Properties.Resources.Next;
            fk.FunctionKeyButtons[6].Enabled = false;
            fk.FunctionKeyButtons[6].Visible = true;

            // 閉じる
            fk.FunctionKeyButtons[7].Text = "閉じる";
            fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
            fk.FunctionKeyButtons[7].Enabled = true;
            fk.FunctionKeyButtons[7].Visible = true;


            // Runs over every button in the collection, including any past index 7, whose style
            // then follows whatever Enabled state it already had.
            foreach (var b in fk.FunctionKeyButtons)
            {
                b.Image = null;
                // Example: button 0 (Enabled true) gets ImageAndText and shows "実 行"; button 4
                // (Enabled false) gets None, so nothing is drawn even though Visible is true.
                b.DisplayStyle = b.Enabled ?
                    System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText :
                    System.Windows.Forms.ToolStripItemDisplayStyle.None;
            }

            return fk;
        }
    }
}
