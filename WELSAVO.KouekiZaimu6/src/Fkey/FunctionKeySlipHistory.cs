/*
 * Sets up the function-key bar for a screen driven by a search. Init and Search receive identical
 * settings: C clears the search conditions, E runs the search and H exits, while A, B, D, F and G
 * stay visible but blank and disabled. Keys C to F also get a new 9-point font built from an
 * existing button's font family. Other modes leave the bar as it was.
 */
using GrapeCity.Win.Bars;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Fkey
{
    /// <summary>
    /// 仕訳訂正画面
    /// </summary>
    public sealed class FunctionKeySlipHistory : WELSAVO.KouekiZaimu6.Fkey.IFkey
    {
        /// <summary>
        /// 各画面用のFキー設定をします
        /// </summary>
        /// <param name="fk">変更するGcFunctionKeyオブジェクト</param>
        /// <param name="mode">操作モード(制御目的、初期化:検索:明細入力検索画面</param>
        /// <returns>引数で与えた、グリッドプロパティの名称で・VisibleとEnabledが変更されたGcFunctionKeyを返します。</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
        {
            // Both handled modes apply the same layout, so moving from Init to Search changes
            // nothing visible; any other mode returns the bar unchanged.
            switch (mode)
            {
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
                    fk.FunctionKeyButtons[2].Text = "検索条件ｸﾘｱ";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    // The new font takes its family from key D's current font, which has not yet
                    // been replaced at this point, and a size of 9 in points, the default unit of
                    // this Font constructor.
                    fk.FunctionKeyButtons[2].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);

                    //Ｄキー
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    // Key D is blank and disabled yet still gets the 9-point font, so a later
                    // layout that gives it a caption keeps that size unless it sets its own font.
                    fk.FunctionKeyButtons[3].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);

                    //Ｅキー
                    fk.FunctionKeyButtons[4].Text = "検  索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    // A new Font object is assigned because a System.Drawing.Font cannot have its
                    // size changed after creation.
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily, 9);

                    //Ｆキー
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new System.Drawing.Font(fk.FunctionKeyButtons[5].Font.FontFamily, 9);

                    //Ｇキー
                    fk.FunctionKeyButtons[6].Text = "";
                    // Keys G and H get no font assignment, so they keep whatever font they already
                    // have.
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｈキー
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;

                // Repeats the Init settings step for step, including the font changes, so each
                // Search call builds the four fonts again.
                case MoveModeType.Search:
                    //Ａキー
                    fk.FunctionKeyButtons[0].Text = "";
                    fk.FunctionKeyButtons[0].Enabled = false;
                    fk.FunctionKeyButtons[0].Visible = true;

                    //Ｂキー
                    fk.FunctionKeyButtons[1].Text = "";
                    fk.FunctionKeyButtons[1].Enabled = false;
                    fk.FunctionKeyButtons[1].Visible = true;

                    //Ｃキー
                    fk.FunctionKeyButtons[2].Text = "検索条件ｸﾘｱ";
                    fk.FunctionKeyButtons[2].Enabled = true;
                    fk.FunctionKeyButtons[2].Visible = true;
                    fk.FunctionKeyButtons[2].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);

                    //Ｄキー
                    fk.FunctionKeyButtons[3].Text = "";
                    fk.FunctionKeyButtons[3].Enabled = false;
                    fk.FunctionKeyButtons[3].Visible = true;
                    fk.FunctionKeyButtons[3].Font = new System.Drawing.Font(fk.FunctionKeyButtons[3].Font.FontFamily, 9);

                    //Ｅキー
                    fk.FunctionKeyButtons[4].Text = "検  索";
                    fk.FunctionKeyButtons[4].Enabled = true;
                    fk.FunctionKeyButtons[4].Visible = true;
                    fk.FunctionKeyButtons[4].Font = new System.Drawing.Font(fk.FunctionKeyButtons[4].Font.FontFamily,9);

                    //Ｆキー
                    fk.FunctionKeyButtons[5].Text = "";
                    fk.FunctionKeyButtons[5].Enabled = false;
                    fk.FunctionKeyButtons[5].Visible = true;
                    fk.FunctionKeyButtons[5].Font = new System.Drawing.Font(fk.FunctionKeyButtons[5].Font.FontFamily,9);

                    //Ｇキー
                    fk.FunctionKeyButtons[6].Text = "";
                    fk.FunctionKeyButtons[6].Enabled = false;
                    fk.FunctionKeyButtons[6].Visible = true;

                    //Ｈキー
                    fk.FunctionKeyButtons[7].Text = "終　了";
                    fk.FunctionKeyButtons[7].Enabled = true;
                    fk.FunctionKeyButtons[7].Visible = true;

                    break;
            }
            // Returned for every mode, after the in-place edits to the same instance.
            return fk;
        }
    }
}
