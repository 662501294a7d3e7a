/*
 * Configures eight function-key buttons on a GrapeCity GcFunctionKey bar for the screen state the
 * caller passes in. The switch picks one state and assigns each button's caption, image, enabled
 * flag and visibility. A loop then runs over every button regardless of state: it clears each
 * image and sets its display style from the enabled flag just assigned. The same bar object that
 * came in is changed in place and returned, so the caller can reassign the result or ignore it.
 */
using System.Windows.Forms;
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; each call works only on the
    /// bar it is given.
    /// </summary>
    public sealed class FunctionKeyBasic : IFunctionKey
    {
        // ここでは、ファンクションキーを、状態に応じて設定します。
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            // Every branch indexes buttons 0 to 7 directly, so the bar must already hold at least
            // eight buttons and fk must not be null. A state with no case leaves captions and
            // flags as they were, but the loop below still runs.
            switch (currentState)
            {

                // 初期表示中は、ボタンがすべてVisibleとなる
                case KindOfState.First:
                    // The trailing key comments map each index to a key: 0→F1, 1→F2, 2→F4, 3→F5,
                    // 4→F7, 5→F8, 6→F9, 7→F12. F3, F6, F10 and F11 have no slot here.
                    fk.FunctionKeyButtons[0].Text = "新 規";    // F1
                    fk.FunctionKeyButtons[0].Image = Resources.Add;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    // Delete (F2) is enabled only in the Modify and Selected states; in every
                    // other state it stays disabled.
                    fk.FunctionKeyButtons[1].Text = "削 除";    // F2
                    fk.FunctionKeyButtons[1].Image = Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;


                    fk.FunctionKeyButtons[2].Text = "検 索";    // F4
                    fk.FunctionKeyButtons[2].Image = Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // This is the only place a branch sets a display style, and the loop below
                    // overwrites it for every button.
                    fk.FunctionKeyButtons[2].DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

                    // Cancel (F5) is off in First and Selected and on in NewEntry, Search and
                    // Modify.
                    fk.FunctionKeyButtons[3].Text = "中 止";    // F5
                    fk.FunctionKeyButtons[3].Image = Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    // Print (F7) is disabled in all five states.
                    fk.FunctionKeyButtons[4].Text = "印 刷";    // F7
                    fk.FunctionKeyButtons[4].Image = Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    // Previous and Next (F8/F9) are enabled only in First and Search; the other
                    // three states turn both off.
                    fk.FunctionKeyButtons[5].Text = "前 へ";    // F8
                    fk.FunctionKeyButtons[5].Image = Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";    // F9
                    fk.FunctionKeyButtons[6].Image = Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;

                    // Close (F12) is enabled and visible in every state.
                    fk.FunctionKeyButtons[7].Text = "閉じる";   // F12
                    fk.FunctionKeyButtons[7].Image = Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;

                // 新規データ入力中なので、検索ボタンは必要ない
                //  ということで、Enableを調整する。これが一番安全
                case KindOfState.NewEntry:
                    // In this state F1 changes from New to Register and uses the save image.
                    fk.FunctionKeyButtons[0].Text = "登 録";    // F1
                    fk.FunctionKeyButtons[0].Image = Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削 除";    // F2
                    fk.FunctionKeyButtons[1].Image = Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検 索";    // F4
                    fk.FunctionKeyButtons[2].Image = Resources.Search1;
                    // Search is turned off here rather than hidden, so the button keeps its place
                    // on the bar.
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";    // F5
                    fk.FunctionKeyButtons[3].Image = Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";    // F7
                    fk.FunctionKeyButtons[4].Image = Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    // Record navigation is off while a new entry is being typed.
                    fk.FunctionKeyButtons[5].Text = "前 へ";    // F8
                    fk.FunctionKeyButtons[5].Image = Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";    // F9
                    fk.FunctionKeyButtons[6].Image = Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";   // F12
                    fk.FunctionKeyButtons[7].Image = Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
                case KindOfState.Search:
                    // After a search, F1 becomes Modify while F4 stays enabled, so the user can
                    // search again.
                    fk.FunctionKeyButtons[0].Text = "修 正";    // F1
                    fk.FunctionKeyButtons[0].Image = Resources.Modify;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削 除";    // F2
                    fk.FunctionKeyButtons[1].Image = Resources.Delete;
                    // Delete stays off after a search; it turns on only in Modify or Selected.
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検 索";    // F4
                    fk.FunctionKeyButtons[2].Image = Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";    // F5
                    fk.FunctionKeyButtons[3].Image = Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";    // F7
                    fk.FunctionKeyButtons[4].Image = Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "前 へ";    // F8
                    fk.FunctionKeyButtons[5].Image = Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";    // F9
                    fk.FunctionKeyButtons[6].Image = Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";   // F12
                    fk.FunctionKeyButtons[7].Image = Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;

                // 修正中の場合は、「前へ」「次へ」は使えない

                case KindOfState.Modify:
                    // In Modify, F1 again reads Register with the save image, the same as
                    // NewEntry. The difference is that Delete is enabled here.
                    fk.FunctionKeyButtons[0].Text = "登 録";    // F1
                    fk.FunctionKeyButtons[0].Image = Resources.Save;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削 除";    // F2
                    fk.FunctionKeyButtons[1].Image = Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検 索";    // F4
                    fk.FunctionKeyButtons[2].Image = Resources.Search1;
                    // Search is off while a record is being modified.
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";    // F5
                    fk.FunctionKeyButtons[3].Image = Resources.Warning;
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";    // F7
                    fk.FunctionKeyButtons[4].Image = Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "前 へ";    // F8
                    fk.FunctionKeyButtons[5].Image = Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";    // F9
                    fk.FunctionKeyButtons[6].Image = Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";   // F12
                    fk.FunctionKeyButtons[7].Image = Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;

                // データエリア(spdDisplay)が選択された場合

                case KindOfState.Selected:
                    // F1 reads Register like NewEntry and Modify, but it uses the modify image.
                    fk.FunctionKeyButtons[0].Text = "登 録";    // F1
                    fk.FunctionKeyButtons[0].Image = Resources.Modify;
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    fk.FunctionKeyButtons[1].Text = "削 除";    // F2
                    fk.FunctionKeyButtons[1].Image = Resources.Delete;
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;

                    fk.FunctionKeyButtons[2].Text = "検 索";    // F4
                    fk.FunctionKeyButtons[2].Image = Resources.Search1;
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    fk.FunctionKeyButtons[3].Text = "中 止";    // F5
                    fk.FunctionKeyButtons[3].Image = Resources.Warning;
                    // Selected differs from Modify only in this line: Cancel is disabled here.
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    fk.FunctionKeyButtons[4].Text = "印 刷";    // F7
                    fk.FunctionKeyButtons[4].Image = Resources.Print1;
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;

                    fk.FunctionKeyButtons[5].Text = "前 へ";    // F8
                    fk.FunctionKeyButtons[5].Image = Resources.Back;
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;

                    fk.FunctionKeyButtons[6].Text = "次 へ";    // F9
                    fk.FunctionKeyButtons[6].Image = Resources.Next;
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    fk.FunctionKeyButtons[7].Text = "閉じる";   // F12
                    fk.FunctionKeyButtons[7].Image = Resources.Exit;
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
            }

            // これは、ボタンのImage表示関係の謎解きのために挿入した

            foreach (FunctionKeyButton button in fk.FunctionKeyButtons)
            {
                // This assignment needs FunctionKeyButton to be usable as a ToolStripItem, so the
                // standard Image and DisplayStyle members can be set.
                ToolStripItem tsitem = button;

                // Clearing the image here means none of the images set in the switch remain on the
                // returned buttons.
                tsitem.Image = null;
                // The style follows the Enabled value the switch just set. For example, in Search
                // F1 (enabled) gets ImageAndText, and with no image only its caption is drawn. F2
                // (disabled) gets None, so neither its text nor an image is drawn, even though
                // Visible is still true.
                tsitem.DisplayStyle = (tsitem.Enabled) ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }


            // Returns the same instance that was passed in, not a copy.
            return fk;
        }
    }
}
