/*
 * Fills the eight buttons of a GrapeCity function key bar according to the form's state. One class
 * handles only the First state; the other handles First and Modify. Each call writes text, image,
 * Enabled and Visible by button index 0 to 7, which are the F1 to F8 slots of
 * FunctionKeyButtonOrder. It then walks every button to drop its image and to hide the caption of
 * any disabled one. The bar passed in is changed in place and returned, so a later call with
 * another state rewrites only the buttons that state's branch sets.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// Handles only KindOfState.First, where button 0 (実 行) and button 7 (中 止) are the only enabled
    /// and visible keys. For any other state it writes no text or flags and only reruns the closing
    /// loop over the buttons as they already are.
    /// </summary>
    public sealed class FunctionKeyMasterKamokuAdd : IFunctionKey
    {
        #region IFunctionKey メンバ

        /// <summary>
        /// メニュー・機能キーの定義
        /// </summary>
        /// <param name="fk">機能キーのアドレス</param>
        /// <param name="currentState">フォームの状態</param>
        /// <returns>定義した機能キー</returns>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk, KindOfState currentState)
        {
            // 機能キーの初期化
            if (currentState == KindOfState.First)
            {
                //実行
                fk.FunctionKeyButtons[0].Text = "実 行";
                fk.FunctionKeyButtons[0].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Add;
                fk.FunctionKeyButtons[0].Enabled = true;
                fk.FunctionKeyButtons[0].Visible = true;
                //修正
                fk.FunctionKeyButtons[1].Text = "修 正";
                fk.FunctionKeyButtons[1].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Modify;
                // Buttons 1 to 6 are both disabled and hidden in this layout, so only F1 and F8
                // appear on the bar.
                fk.FunctionKeyButtons[1].Enabled = false;
                fk.FunctionKeyButtons[1].Visible = false;
                //検索
                fk.FunctionKeyButtons[2].Text = "検 索";
                fk.FunctionKeyButtons[2].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                fk.FunctionKeyButtons[2].Enabled = false;
                fk.FunctionKeyButtons[2].Visible = false;
                //中止
                fk.FunctionKeyButtons[3].Text = "中 止";
                fk.FunctionKeyButtons[3].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                fk.FunctionKeyButtons[3].Enabled = false;
                fk.FunctionKeyButtons[3].Visible = false;
                //並び替え
                fk.FunctionKeyButtons[4].Text = "並び替え";
                fk.FunctionKeyButtons[4].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                fk.FunctionKeyButtons[4].Enabled = false;
                fk.FunctionKeyButtons[4].Visible = false;
                //対応設定
                fk.FunctionKeyButtons[5].Text = "対応設定";
                fk.FunctionKeyButtons[5].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                fk.FunctionKeyButtons[5].Enabled = false;
                fk.FunctionKeyButtons[5].Visible = false;
                //一覧修正
                fk.FunctionKeyButtons[6].Text = "一覧修正";
                fk.FunctionKeyButtons[6].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                fk.FunctionKeyButtons[6].Enabled = false;
                fk.FunctionKeyButtons[6].Visible = false;
                //中止
                fk.FunctionKeyButtons[7].Text = "中 止";
                fk.FunctionKeyButtons[7].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                fk.FunctionKeyButtons[7].Enabled = true;
                fk.FunctionKeyButtons[7].Visible = true;
            }
            // Runs for every state, including states with no branch above. Each button loses its
            // image, so only text can show, and a disabled button gets DisplayStyle None, so it
            // shows neither. For First this leaves captions on buttons 0 and 7 only.
            foreach (System.Windows.Forms.ToolStripItem item in fk.FunctionKeyButtons)
            {
                item.Image = null;
                item.DisplayStyle = item.Enabled ? System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText : System.Windows.Forms.ToolStripItemDisplayStyle.None;
            }
            // The same bar object that came in is returned after being changed in place.
            return fk;
        }
        #endregion
    }

    /// <summary>
    /// Two layouts: First offers list actions with the first four keys disabled, and Modify offers
    /// editing keys with every button but 7 disabled. Any other state skips the switch and only
    /// goes through the closing loop.
    /// </summary>
    public sealed class FunctionKeyMasterKamoku : IFunctionKey
    {
        #region IFunctionKey メンバ

        /// <summary>
        /// メニュー・機能キーの定義
        /// </summary>
        /// <param name="fk">機能キーのアドレス</param>
        /// <param name="currentState">フォームの状態</param>
        /// <returns>定義した機能キー</returns>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk,
            KindOfState currentState)
        {
            switch (currentState)
            {
                // Buttons 0 to 3 stay Visible but disabled, so after the loop they take space with
                // no caption. Buttons 4 to 7 (並び替え, 対応設定, 一覧修正, 閉じる) are enabled and labelled.
                case KindOfState.First:
                    //新規
                    fk.FunctionKeyButtons[0].Text = "新 規";
                    fk.FunctionKeyButtons[0].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Add;
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;
                    //修正
                    fk.FunctionKeyButtons[1].Text = "修 正";
                    fk.FunctionKeyButtons[1].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Modify;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    //検索
                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    //中止
                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    //並び替え
                    fk.FunctionKeyButtons[4].Text = "並び替え";
                    fk.FunctionKeyButtons[4].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    //対応設定
                    fk.FunctionKeyButtons[5].Text = "対応設定";
                    fk.FunctionKeyButtons[5].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    //一覧修正
                    fk.FunctionKeyButtons[6].Text = "一覧修正";
                    fk.FunctionKeyButtons[6].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    //閉じる(中止)
                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // Every button but 7 is disabled here, so once the loop runs the bar shows only
                // the 並び替え終了 caption on button 7.
                case KindOfState.Modify:
                    //データ処理
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    // Buttons 0, 1, 4, 5 and 6 get texts that differ from First (登 録, 削 除, 印 刷, 前
                    // へ, 次 へ), while buttons 2 and 3 keep the same texts.
                    fk.FunctionKeyButtons[0].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;
                    //削除
                    fk.FunctionKeyButtons[1].Text = "削 除";
                    fk.FunctionKeyButtons[1].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    //検索
                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    //中止
                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    //印刷
                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    //前へ
                    fk.FunctionKeyButtons[5].Text = "前 へ";
                    fk.FunctionKeyButtons[5].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    //次へ
                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    //並び替え終了
                    fk.FunctionKeyButtons[7].Text = "並び替え終了";
                    // The long caption is drawn at 8 points, and the check skips building a new
                    // Font when the size is already 8. The new Font keeps only the family name, so
                    // bold or italic is dropped. The First branch never sets the font back, so
                    // button 7 keeps 8 points after a Modify pass.
                    if (fk.FunctionKeyButtons[7].Font.Size != 8F)
                        fk.FunctionKeyButtons[7].Font = new System.Drawing.Font(fk.FunctionKeyButtons[7].Font.Name, 8F);
                    fk.FunctionKeyButtons[7].Image = WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }
            // Same pass as in the class above. In Modify seven buttons end with DisplayStyle None;
            // in First four captions remain, on buttons 4 to 7.
            foreach (System.Windows.Forms.ToolStripItem item in fk.FunctionKeyButtons)
            {
                item.Image = null;
                item.DisplayStyle = item.Enabled ? System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText : System.Windows.Forms.ToolStripItemDisplayStyle.None;
            }
            return fk;
        }
        #endregion
    }
}
