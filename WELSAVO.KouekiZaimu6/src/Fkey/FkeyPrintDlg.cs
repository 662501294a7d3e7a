/*
 * Sets up the function-key bar for a print dialog. In Init mode keys A to D are emptied, disabled
 * and hidden, and E is emptied and disabled but left visible. F (print), G (preview) and H (exit)
 * are labelled and enabled. Other modes return the bar unchanged, and like the other key setups it
 * edits the passed GcFunctionKey in place and is reachable only through IFkey.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 印刷ダイアログ
    /// </summary>
    public sealed class FkeyPrintDlg : WELSAVO.KouekiZaimu6.Fkey.IFkey
    {
        /// <summary>
        /// Ｆキーの表示非表示を切り替えます。
        /// </summary>
        /// <param name="fk">変更するGcFunctionKeyオブジェクト</param>
        /// <param name="mode">操作モード(制御目的、初期化:検索:明細入力検索画面</param>
        /// <returns>引数で与えた、グリッドプロパティの名称で・VisibleとEnabledが変更されたGcFunctionKeyを返します。</returns>
        GcFunctionKey IFkey.SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            switch (mode)
            {
                case MoveModeType.Init:
                    //Ａキー
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Enabled = false;
                    // Unlike the setups that only disable their unused keys, these leading keys
                    // are also hidden, so they disappear from the bar.
                    fk.FunctionKeyButtons[0].Visible = false;

                    //Ｂキー
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = false;

                    //Ｃキー
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = false;

                    //Ｄキー
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = false;

                    //Ｅキー
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
                    // Key E is the one blank key kept visible; it shows as an empty, inert button
                    // beside the print key.
                    fk.FunctionKeyButtons[4].Visible = true;

                    //Ｆキー
                    fk.FunctionKeyButtons[5].Text = "印　刷";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;

                    //Ｇキー
                    fk.FunctionKeyButtons[6].Text = "プレビュー";
                    fk.FunctionKeyButtons[6].Enabled = true;
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｈキー
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
            }
            // Reached for every mode, so a mode other than Init yields the bar with its previous
            // settings intact.
            return fk;
        }
    }
}
