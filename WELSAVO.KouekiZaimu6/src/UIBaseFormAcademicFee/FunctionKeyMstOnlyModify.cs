/*
 * Sets up a GrapeCity function-key bar for a screen whose first state offers modify but not new
 * entry. SetFkeyCollection takes the bar and the screen's current state. For the First, NewEntry
 * and Modify states it rewrites the caption, icon, enabled flag and visibility of buttons 0 to 7.
 * It then makes a second pass over every button in the collection, which clears each icon and
 * hides disabled buttons through their display style, so the enabled flags set in the switch
 * decide what the user actually sees. The same bar object is changed in place and returned.
 */
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    #region Using
    using System.Windows.Forms;
    using GrapeCity.Win.Bars;
    #endregion

    /// <summary>
    /// 基本ファンクションキークラス
    /// </summary>
    public sealed class FunctionKeyMstOnlyModify : IFunctionKey
    {
        /// <summary>
        /// 各画面にて基本ファンクションキーを設定して返す
        /// </summary>
        /// <param name="fk">操作対象のファンクションキーオブジェクト</param>
        /// <param name="currentState">画面種別</param>
        /// <returns>自身のファンクションキー</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            // Buttons are addressed by the fixed indexes 0 through 7, so the collection must
            // already hold at least eight buttons. A state without a case here leaves every
            // button's text, icon and flags as they were, and only the display-style pass below
            // runs.
            switch (currentState)
            {
                // In the initial state only modify (1) and close (7) are enabled, so after the
                // pass below these two are the only buttons drawn with a caption. New entry (0)
                // stays Visible but disabled, which leaves it blank.
                case KindOfState.First:
                    fk.FunctionKeyButtons[0].Text = "新 規";
                    fk.FunctionKeyButtons[0].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Add;
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "修 正";
                    fk.FunctionKeyButtons[1].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Modify;
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "前 へ";
                    fk.FunctionKeyButtons[5].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // While a record is being entered, slot 0 becomes register and slot 1 becomes
                // delete. Register, cancel (3) and close (7) are enabled, while delete, search,
                // print, previous and next stay disabled.
                case KindOfState.NewEntry:
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    fk.FunctionKeyButtons[0].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "削 除";
                    fk.FunctionKeyButtons[1].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "前 へ";
                    fk.FunctionKeyButtons[5].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // This case has the same captions and flags as NewEntry, so both editing states
                // offer register, cancel and close. A change meant for only one of the two states
                // must be made in that case alone.
                case KindOfState.Modify:
                    fk.FunctionKeyButtons[0].Text = "登 録";
                    fk.FunctionKeyButtons[0].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "削 除";
                    fk.FunctionKeyButtons[1].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "検 索";
                    fk.FunctionKeyButtons[2].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "中 止";
                    fk.FunctionKeyButtons[3].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "印 刷";
                    fk.FunctionKeyButtons[4].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "前 へ";
                    fk.FunctionKeyButtons[5].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "次 へ";
                    fk.FunctionKeyButtons[6].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "閉じる";
                    fk.FunctionKeyButtons[7].Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // This pass runs for every state and every button in the collection, including any
            // beyond index 7. It must come after the switch, because it reads the enabled flags
            // the switch has just set.
            foreach (FunctionKeyButton func in fk.FunctionKeyButtons)
            {
                // The cast assumes each function-key button is a ToolStripItem, which gives access
                // to Image and DisplayStyle.
                ToolStripItem b = (ToolStripItem)func;

                //リソースで登録してもアイコンが表示されない問題対応。
                //ナビゲーションボタン（gcNaviGrid1）の各アイコンを非表示にしているにも関わらず、
                //無効状態でアイコンだけ表示されることから、下2行の処理をして強制非表示。
                b.Image = null;
                // With the image cleared, ImageAndText shows only the caption for an enabled
                // button, and None draws neither caption nor icon for a disabled one. For example,
                // in the First state buttons 1 and 7 show their text, while the other six appear
                // blank even though Visible is true. The null assigned above replaces the images
                // set in the switch, so every button ends with no icon.
                b.DisplayStyle = b.Enabled ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }

            // Returns the same instance that was passed in, now changed, rather than a new bar.
            return fk;
        }
    }
}
