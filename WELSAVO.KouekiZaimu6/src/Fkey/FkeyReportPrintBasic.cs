/*
 * Applies the basic function-key layout for a report printing screen. For Init it puts print on
 * key E, preview on F and exit on H, and leaves A to D and G visible but blank and disabled. Other
 * modes fall through the switch and the bar comes back unchanged. The class is public and not
 * sealed, and SetFkeyCollection is an implicit public implementation, so it can be called on the
 * class directly as well as through IFkey.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 帳票印刷画面　基本設定用クラスです。
    /// </summary>
    public class FkeyReportPrintBasic : WELSAVO.KouekiZaimu6.Fkey.IFkey
    {
        /// <summary>
        /// 帳票印刷画面　基本設定処理
        /// </summary>
        /// <param name="fk">変更するGcFunctionKeyオブジェクト</param>
        /// <param name="mode">操作モード(制御目的、初期化:検索:明細入力検索画面</param>
        /// <returns>引数で与えた、グリッドプロパティの名称で・VisibleとEnabledが変更されたGcFunctionKeyを返します。</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            switch (mode)
            {
                // Print and preview sit one key earlier here (E and F) than in the print dialog
                // setup, which uses F and G.
                case MoveModeType.Init:
                    //Ａキー
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｂキー
                    fk.FunctionKeyButtons[1].Text = "";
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
                    fk.FunctionKeyButtons[4].Text = "印　刷";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;

                    //Ｆキー
                    fk.FunctionKeyButtons[5].Text = "プレビュー";
                    fk.FunctionKeyButtons[5].Enabled = true;
                    fk.FunctionKeyButtons[5].Visible = true;

                    //Ｇキー
                    fk.FunctionKeyButtons[6].Text = "";
                    // Because settings are written in place, any key not assigned here would keep
                    // the caption and state it had before this call, so G is cleared explicitly.
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｈキー
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
            }
            // Returns the caller's own instance; no new bar is created.
            return fk;
        }
    }
}
