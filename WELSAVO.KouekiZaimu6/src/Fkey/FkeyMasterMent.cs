/*
 * Sets up the eight function-key buttons of a GrapeCity GcFunctionKey bar for the master
 * maintenance screen, based on the current move mode. The caller passes in the bar and a
 * MoveModeType. SetFkeyCollection overwrites Text, Enabled and Visible on buttons 0 through 7 for
 * Init, New or Revise, then returns the same bar object. In every handled mode all eight buttons
 * stay visible. Unused slots get an empty caption and are disabled rather than hidden, so the bar
 * always shows eight slots.
 */
namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 「マスタメンテナンス」画面用のFキー設定ファイルです。
    /// アプリケーション毎に作成してください。
    /// </summary>
    public sealed class FkeyMasterMent : IFkey
    {
        /// <summary>
        /// 指定したモードの際に設定する機能キーを返す。
        /// </summary>
        public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(
            GrapeCity.Win.Bars.GcFunctionKey fk, WELSAVO.KouekiZaimu6.Common.MoveModeType mode)
        {
            // A mode other than Init, New or Revise matches no case, so the buttons keep whatever
            // settings an earlier call left on them. The fixed indexes 0 to 7 assume the bar holds
            // at least eight buttons.
            switch (mode)
            {
                // Init offers add in slot 0, revise in slot 6 and close in slot 7. Slots 1 to 5
                // are blank and disabled.
                case WELSAVO.KouekiZaimu6.Common.MoveModeType.Init:

                    // 第１キー：「追　加（Ａ）」 - 「－（デフォルトの文字）」
                    fk.FunctionKeyButtons[0].Text = "追　加";
                    // Each case rewrites all three properties of every slot, including ones that
                    // seem redundant. Switching from one mode to another therefore leaves no
                    // caption or enabled flag behind from the earlier mode.
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    // 第２キー：「－」 - 「－」
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    // 第３キー：「－」 - 「－」
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // 第４キー：「－」 - 「－」
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    // 第５キー：「－」 - 「－」
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // 第６キー：「－」 - 「－」
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // 第７キー：「修　正（Ｍ）」 - 「－」
                    fk.FunctionKeyButtons[6].Text = "修　正";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    // 第８キー：「終　了（Ｘ）」 - 「－」
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    // Init is the only handled mode in which slot 7 carries the close caption and
                    // is enabled. New and Revise clear it and put the cancel caption on slot 3
                    // instead.
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // New enables only slot 0, which registers the added record, and slot 3, which
                // cancels. The revise and close keys that Init enabled are blanked and disabled
                // here.
                case WELSAVO.KouekiZaimu6.Common.MoveModeType.New:

                    // 第１キー：「追加登録（F1）」 - 「－（デフォルトの文字）」
                    fk.FunctionKeyButtons[0].Text = "追加登録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    // 第２キー：「－」 - 「－」
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    // 第３キー：「－」 - 「－」
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // 第４キー：「中　止（Ｚ）」 - 「－」
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    // 第５キー：「－」 - 「－」
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // 第６キー：「－」 - 「－」
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // 第７キー：「－」 - 「－」
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    // 第８キー：「－」 - 「－」
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                // Revise differs from New only in slot 0's caption and in slot 1, which becomes an
                // enabled delete key. Delete is therefore offered only while revising.
                case WELSAVO.KouekiZaimu6.Common.MoveModeType.Revise:

                    // 第１キー：「登　録（F1）」 - 「－（デフォルトの文字）」
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    // Slot 0 is enabled in all three handled modes; only its caption changes, from
                    // add to register-added to register.
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    // 第２キー：「削　除（F3）」 - 「－」
                    fk.FunctionKeyButtons[1].Text = "削　除";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;
                    // 第３キー：「－」 - 「－」
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // 第４キー：「中　止（Ｚ）」 - 「－」
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    // 第５キー：「－」 - 「－」
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // 第６キー：「－」 - 「－」
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    // 第７キー：「－」 - 「－」
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    // 第８キー：「－」 - 「－」
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // The bar is changed in place and the same instance is returned, so a caller can use
            // either the return value or its own reference.
            return fk;
        }

    }
}
