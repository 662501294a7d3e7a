/*
 * Sets up the eight function-key buttons for a save-and-close style screen. Only register and
 * close start enabled; delete, search, cancel, print, preview and next start disabled.
 * SetFkeyCollection writes the label, image and flags into slots 0 to 7 of the bar passed in. A
 * final pass then strips every image and sets each display style from Enabled, and the method
 * returns the same bar.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    using GrapeCity.Win.Bars;
    using WELSAVO.KouekiZaimu6.Properties;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ボタン 登録・削除・検索・中止・印刷・プレビュー・次へ・閉じる専用クラス
    /// </summary>
    public sealed class FunctionKeySaveEnd : IFunctionKey
    {
        #region IFunctionKey メンバ

        /// <summary>
        /// ボタン 登録・削除・検索・中止・印刷・プレビュー・次へ・閉じる
        /// </summary>
        /// <param name="fk">ファンクションキー</param>
        /// <param name="currentState">画面の状態</param>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {

            // １行目 (登録・削除・検索・中止・印刷・プレビュー・次へ・閉じる)
            fk.FunctionKeyButtons[0].Text = "登 録"; fk.FunctionKeyButtons[0].Image =(System.Drawing.Image)( Resources.Save);
            // The code indexes slots 0 through 7 directly, so the bar must already have at least
            // eight buttons.
            fk.FunctionKeyButtons[0].Enabled = true;
            fk.FunctionKeyButtons[0].Visible = true;

            fk.FunctionKeyButtons[1].Text = "削 除"; fk.FunctionKeyButtons[1].Image =(System.Drawing.Image)( Resources.Delete);
            // Delete is disabled, like every other slot except 0 and 7. After the final pass, it
            // is still Visible but shows neither image nor text.
            fk.FunctionKeyButtons[1].Enabled = false;
            fk.FunctionKeyButtons[1].Visible = true;

            fk.FunctionKeyButtons[2].Text = "検 索"; fk.FunctionKeyButtons[2].Image =(System.Drawing.Image)( Resources.Search1);
            fk.FunctionKeyButtons[2].Enabled = false;
            fk.FunctionKeyButtons[2].Visible = true;

            fk.FunctionKeyButtons[3].Text = "中 止"; fk.FunctionKeyButtons[3].Image =(System.Drawing.Image)( Resources.Warning);
            fk.FunctionKeyButtons[3].Enabled = false;
            fk.FunctionKeyButtons[3].Visible = true;

            fk.FunctionKeyButtons[4].Text = "印 刷"; fk.FunctionKeyButtons[4].Image =(System.Drawing.Image)( Resources.Print1);
            fk.FunctionKeyButtons[4].Enabled = false;
            fk.FunctionKeyButtons[4].Visible = true;

            fk.FunctionKeyButtons[5].Text = "プレビュー"; fk.FunctionKeyButtons[5].Image =(System.Drawing.Image)( Resources.Bar_Chart);
            fk.FunctionKeyButtons[5].Enabled = false;
            fk.FunctionKeyButtons[5].Visible = true;

            fk.FunctionKeyButtons[6].Text = "次 へ"; fk.FunctionKeyButtons[6].Image =(System.Drawing.Image)( Resources.Next);
            fk.FunctionKeyButtons[6].Enabled = false;
            fk.FunctionKeyButtons[6].Visible = true ;

            fk.FunctionKeyButtons[7].Text = "閉じる"; fk.FunctionKeyButtons[7].Image =(System.Drawing.Image)( Resources.Exit);
            fk.FunctionKeyButtons[7].Enabled = true;
            fk.FunctionKeyButtons[7].Visible = true;
            //個別に画面ＦＫ設定する場合はここに追記

            // イメージを外す
            foreach (FunctionKeyButton button in fk.FunctionKeyButtons)
            {
                // This pass runs after all the Enabled flags are set and applies to every button
                // in the collection, including any past slot 7.
                button.Image = null;
                // Here only slot 0 (登 録) and slot 7 (閉じる) get ImageAndText. The other six get None
                // and display nothing until something else changes their state.
                button.DisplayStyle = button.Enabled ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }

            // The caller gets back the instance it passed in, changed in place.
            return fk;
        }

        #endregion
    }
}
