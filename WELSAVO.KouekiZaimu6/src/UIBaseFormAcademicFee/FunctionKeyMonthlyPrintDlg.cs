//*****************************************************************************
// 　モジュール名称 : 月例表印刷（ダイアログ画面）の機能キーを定義します。
//*****************************************************************************
using System.Drawing;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Properties;
using GrapeCity.Win.Bars;

namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    /// <summary>
    /// 月例表印刷（ダイアログ画面）機能キーコレクションクラスです。
    /// </summary>
    public sealed class FunctionKeyMonthlyPrintDlg : IFunctionKey
    {
        /// <summary>
        /// 機能キーコレクションを作成し、返却します。
        /// </summary>
        /// <param name="fk">機能キーコレクション</param>
        /// <param name="currentState">現在の画面状態</param>
        /// <returns>GrapeCity.Win.Bars.GcFunctionKey</returns>
        public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, KindOfState currentState)
        {
            // The currentState argument is never read. Every call gives the dialog the same
            // layout, with only 登 録, 登録（再計算） and 中 止 enabled.
            fk.FunctionKeyButtons[(int)KindOFKeys.FK00].Text = "登 録";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK00].Image = Resources.Save;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK00].Enabled = true;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK00].Visible = true;

            fk.FunctionKeyButtons[(int)KindOFKeys.FK01].Text = "登録（再計算）";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK01].Image = Resources.Save;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK01].Enabled = true;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK01].Visible = true;
            // FK01 gets a new 7-point font with the family name of its current font. Other
            // settings of the old font, such as bold, are not carried over, and nothing here
            // restores the previous font.
            fk.FunctionKeyButtons[(int)KindOFKeys.FK01].Font = new Font(fk.FunctionKeyButtons[(int)KindOFKeys.FK01].Font.Name, 7);

            fk.FunctionKeyButtons[(int)KindOFKeys.FK02].Text = "検 索";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK02].Image = Resources.Search1;
            // 検 索, 印 刷, プレビュー, 次 へ and 閉じる are left visible but disabled. After the loop their
            // display style is None, so they draw nothing.
            fk.FunctionKeyButtons[(int)KindOFKeys.FK02].Enabled = false;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK02].Visible = true;

            fk.FunctionKeyButtons[(int)KindOFKeys.FK03].Text = "中 止";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK03].Image = Resources.Warning;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK03].Enabled = true;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK03].Visible = true;

            fk.FunctionKeyButtons[(int)KindOFKeys.FK04].Text = "印 刷";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK04].Image = Resources.Print1;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK04].Enabled = false;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK04].Visible = true;

            fk.FunctionKeyButtons[(int)KindOFKeys.FK05].Text = "プレビュー";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK05].Image = Resources.Bar_Chart;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK05].Enabled = false;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK05].Visible = true;

            fk.FunctionKeyButtons[(int)KindOFKeys.FK06].Text = "次 へ";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK06].Image = Resources.Next;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK06].Enabled = false;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK06].Visible = true;

            fk.FunctionKeyButtons[(int)KindOFKeys.FK07].Text = "閉じる";
            fk.FunctionKeyButtons[(int)KindOFKeys.FK07].Image = Resources.Exit;
            // 閉じる is disabled here as well, so the dialog's bar shows no close key.
            fk.FunctionKeyButtons[(int)KindOFKeys.FK07].Enabled = false;
            fk.FunctionKeyButtons[(int)KindOFKeys.FK07].Visible = true;


            //a base tool strip.
            foreach (FunctionKeyButton baseToolStrip in fk.FunctionKeyButtons)
            {
                // Clearing the image here discards each Resources image assigned above. The loop
                // reaches every button in the collection, not just FK00 to FK07.
                baseToolStrip.Image = null;
                // The display style follows Enabled. For example, FK00, FK01 and FK03 are true and
                // show text only, while the five other keys are false and are hidden.
                baseToolStrip.DisplayStyle = baseToolStrip.Enabled ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
            }

            // The caller gets back the same GcFunctionKey instance it passed in, now changed in
            // place.
            return fk;
        }
    }
}
