namespace WELSAVO.KouekiZaimu6.Fkey
{
    using GrapeCity.Win.Bars;

    /// <summary>
    /// Fkey.MasterMentAllocationF の概要説明
    /// </summary>
    public sealed class FkeyMasterMentAllocationF : IFkey
    {
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FkeyMasterMentAllocationF()
        {
        }
        #endregion

        #region エクスポート
        /// <summary>
        /// Slots 0 to 7 are indexed directly, so the bar needs at least eight buttons. A null fk
        /// throws for Init or Revise and is returned as null for any other mode.
        /// </summary>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, Common.MoveModeType mode)
        {
            // Modes other than Init and Revise match no case and leave fk unchanged.
            switch (mode)
            {
                case Common.MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "表　示";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    // Slot 1 is enabled only in Init; Revise blanks and disables it.
                    fk.FunctionKeyButtons[1].Text = "区分設定";
                    fk.FunctionKeyButtons[1].Enabled = true;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;

                // Every slot's Text, Enabled and Visible is set again here, so the result does not
                // depend on which mode was applied before. ToolTipText is never touched, so any
                // tooltip already on a key stays.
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
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "";
                    fk.FunctionKeyButtons[7].Enabled = false;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }

            // The returned object is the same one that was passed in.
            return fk;
        }
        #endregion
    }
}
