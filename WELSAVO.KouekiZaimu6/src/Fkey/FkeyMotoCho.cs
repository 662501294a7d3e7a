/*
 * Sets up the eight-button function-key bar for one screen. In Init mode it gives every key from A
 * to H a caption, an enabled flag and a visible flag, then returns the same bar object to the
 * caller. A (display), F (print), G (preview) and H (exit) are enabled. B through E are blanked
 * and disabled but stay visible, so the bar keeps its layout. Any other mode leaves the bar
 * untouched, and the method is an explicit IFkey implementation, reachable only through an IFkey
 * reference.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// Form6736の件数指定用Fキー設定
    /// </summary>
    public sealed class FkeyMotoCho : WELSAVO.KouekiZaimu6.Fkey.IFkey
    {
        /// <summary>
        /// Ｆキーの表示非表示を切り替えます。
        /// </summary>
        /// <param name="fk">変更するGcFunctionKeyオブジェクト</param>
        /// <param name="mode">操作モード(制御目的、初期化:検索:明細入力検索画面</param>
        /// <returns>引数で与えた、グリッドプロパティの名称で・VisibleとEnabledが変更されたGcFunctionKeyを返します。</returns>
        GcFunctionKey IFkey.SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            // Only Init is handled; for any other mode no case matches and the bar is returned
            // exactly as received, with whatever captions an earlier call left on it.
            switch (mode)
            {
                case MoveModeType.Init:
                    //Ａキー
                    fk.FunctionKeyButtons[0].Text = "表　示";
                    // Index 0 is key A; the bar must expose at least eight buttons, since indices
                    // 0 through 7 are addressed directly.
                    fk.FunctionKeyButtons[0].Enabled = true;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｂキー
                    fk.FunctionKeyButtons[1].Text = "";
                    // Blank keys are disabled as well as emptied so pressing them does nothing,
                    // yet left visible so the remaining buttons keep their positions.
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    //Ｃキー
                    fk.FunctionKeyButtons[2].Text = "";
                    fk.FunctionKeyButtons[2].Enabled = false;
                    fk.FunctionKeyButtons[2].Visible = true;

                    //Ｄキー
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;

                    //Ｅキー
                    fk.FunctionKeyButtons[4].Text = "";
                    fk.FunctionKeyButtons[4].Enabled = false;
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

            // The instance passed in is edited in place and handed back, so callers may ignore the
            // return value or chain on it.
            return fk;

        }
    }
}
