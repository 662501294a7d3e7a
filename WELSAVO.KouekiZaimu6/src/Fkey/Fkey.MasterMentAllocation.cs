namespace WELSAVO.KouekiZaimu6.Fkey
{
    using GrapeCity.Win.Bars;

    /// <summary>
    /// Fkey.MasterMentAllocation の概要説明
    /// </summary>
    public sealed class FkeyMasterMentAllocation : IFkey
    {
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FkeyMasterMentAllocation()
        {
        }
        #endregion

        #region エクスポート
        /// <summary>
        /// The bar must hold at least eight buttons, since slots 0 to 7 are indexed directly. A
        /// null fk throws when mode is Init or Revise, and is returned as null for any other mode.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, Common.MoveModeType mode)
        {
            // Any mode other than Init or Revise matches no case, so fk comes back untouched with
            // whatever labels it already had.
            switch (mode)
            {
                // Init enables slots 0, 4, 5 and 7. The other slots are kept visible as blank,
                // disabled keys rather than hidden, so the bar layout stays fixed.
                case Common.MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "表　示";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "印　刷";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // Tooltip text is assigned in this branch. Revise only clears the slot 5 tooltip.
                    fk.FunctionKeyButtons[4].ToolTipText = "選択されている配分事業の一覧を印刷します。";
                    fk.FunctionKeyButtons[5].Text = "プレビュー";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].ToolTipText = "選択されている配分事業の一覧を印刷します。";
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // Revise enables only slots 0, 3 and 5. Every slot's Text, Enabled and Visible is
                // reassigned here, so switching from Init cannot leave a stale label or enabled
                // flag.
                case Common.MoveModeType.Revise:
                    fk.FunctionKeyButtons[0].Text = "登　録";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "中　止";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "未設定確認";
                    // Without this line, the tooltip set on slot 5 in Init would still show on the
                    // 未設定確認 key after the switch.
                    fk.FunctionKeyButtons[5].ToolTipText = "";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // Returns the same instance that came in, so callers may use either the return value
            // or their own reference.
            return fk;
        }
        #endregion
    }
}
