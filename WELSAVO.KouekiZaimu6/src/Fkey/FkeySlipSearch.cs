/*
 * Configures the eight function key buttons of a slip search screen for two modes. In Init, the
 * search keys 2 to 5 and the exit key 7 are enabled, while keys 0, 1 and 6 are blank. In Search,
 * the same layout is applied, and key 0 also becomes a modify command and key 6 a preview command,
 * so these two are usable only in Search mode. Any other mode leaves the bar as it was, and the
 * passed-in instance is returned so the caller keeps working on the same control.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// FkeySlipSearch クラスの概要の説明
    /// </summary>
    internal sealed class FkeySlipSearch : IFkey
    {
        /// <summary>
        ///  ファンクションキー・ボタンを画面モード変更に伴って、変更する。
        /// </summary>
        /// <param name="fk"> GcFunctionKey が対象者として使用する変数名 「Name」 </param>
        /// <param name="mode">  施行区分が対象者として使用する変数名 「Name」</param>
        /// <returns> GcFunctionKey </returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            // Each case writes Text, Enabled and Visible for every button 0 to 7, so switching
            // between Init and Search fully overwrites the previous layout. For example, going
            // from Search back to Init disables keys 0 and 6 again.
            switch (mode) {
                case MoveModeType.Init:
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "検索条件ｸﾘｱ";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // Each search key gets a newly created 9-point Font built from an existing
                    // button's font family, so the typeface is kept and only the size changes; a
                    // new Font object is created on every call.
                    fk.FunctionKeyButtons[2].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);
                    fk.FunctionKeyButtons[3].Text = "伝票単位検索";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[3].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);
                    fk.FunctionKeyButtons[4].Text = "明細単位検索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);
                    fk.FunctionKeyButtons[5].Text = "対象明細行のみ";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new System.Drawing.Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9);
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
                case MoveModeType.Search:
                    // Apart from key 6, key 0 is the only difference from Init: here it is enabled
                    // as a modify command.
                    fk.FunctionKeyButtons[0].Text = "修　正";
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;
                    // Key 1 stays blank and disabled in both modes.
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;
                    fk.FunctionKeyButtons[2].Text = "検索条件ｸﾘｱ";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[2].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);
                    fk.FunctionKeyButtons[3].Text = "伝票単位検索";
                    fk.FunctionKeyButtons[3].Enabled = true;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[3].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);
                    fk.FunctionKeyButtons[4].Text = "明細単位検索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);
                    fk.FunctionKeyButtons[5].Text = "対象明細行のみ";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new System.Drawing.Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9);
                    // Key 6 keeps its current font, since only keys 2 to 5 have their font set in
                    // this method.
                    fk.FunctionKeyButtons[6].Text = "プレビュー";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;
                    break;
            }
            // The fk object is modified in place and returned; with a mode other than Init or
            // Search it comes back unchanged.
            return fk;
        }
    }
}
