/*
 * Configures a GrapeCity function-key bar in place and returns it: eight slots get a label, image,
 * enabled flag and visibility, with only slots 4, 5 and 7 (印 刷, プレビュー, 閉じる) enabled. A final pass
 * then sets how each button displays.
 */
using System.Windows.Forms;
namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
	public sealed class FunctionKeyPrint : IFunctionKey
	{
		/// <summary>
		/// Slots 0 to 7 are indexed directly, so the bar must already hold at least eight buttons.
		/// </summary>
		public GrapeCity.Win.Bars.GcFunctionKey SetFkeyCollection(GrapeCity.Win.Bars.GcFunctionKey fk, KindOfState currentState)
		{
			fk.FunctionKeyButtons[0].Text = "登 録";
			fk.FunctionKeyButtons[0].Image = Properties.Resources.Save;
			fk.FunctionKeyButtons[0].Enabled = false;
			fk.FunctionKeyButtons[0].Visible = true;
			fk.FunctionKeyButtons[1].Text = "削 除";
			fk.FunctionKeyButtons[1].Image = Properties.Resources.Delete;
			fk.FunctionKeyButtons[1].Enabled = false;
			fk.FunctionKeyButtons[1].Visible = true;
			fk.FunctionKeyButtons[2].Text = "検 索";
			fk.FunctionKeyButtons[2].Image = Properties.Resources.Search1;
			fk.FunctionKeyButtons[2].Enabled = false;
			fk.FunctionKeyButtons[2].Visible = true;
			fk.FunctionKeyButtons[3].Text = "中 止";
			fk.FunctionKeyButtons[3].Image = Properties.Resources.Warning;
			fk.FunctionKeyButtons[3].Enabled = false;
			fk.FunctionKeyButtons[3].Visible = true;
			fk.FunctionKeyButtons[4].Text = "印 刷";
			fk.FunctionKeyButtons[4].Image = Properties.Resources.Print1;
			fk.FunctionKeyButtons[4].Enabled = true;
			fk.FunctionKeyButtons[4].Visible = true;
			fk.FunctionKeyButtons[5].Text = "プレビュー";
			fk.FunctionKeyButtons[5].Image = Properties.Resources.Bar_Chart;
			fk.FunctionKeyButtons[5].Enabled = true;
			fk.FunctionKeyButtons[5].Visible = true;
			fk.FunctionKeyButtons[6].Text = "次 へ";
			fk.FunctionKeyButtons[6].Image = Properties.Resources.Next;
			fk.FunctionKeyButtons[6].Enabled = false;
			fk.FunctionKeyButtons[6].Visible = true;
			fk.FunctionKeyButtons[7].Text = "閉じる";
			fk.FunctionKeyButtons[7].Image = Properties.Resources.Exit;
			fk.FunctionKeyButtons[7].Enabled = true;
			fk.FunctionKeyButtons[7].Visible = true;
			// This runs after the flags above are set, because the display style is chosen from
			// Enabled; it also covers any buttons beyond slot 7.
			foreach (ToolStripItem btn in fk.FunctionKeyButtons)
			{
				btn.Image = null;
				// With the image cleared, an enabled button such as 閉じる shows only its text, while
				// a disabled one such as 登 録 stays visible but draws nothing.
				btn.DisplayStyle = btn.Enabled ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.None;
			}
			return fk;
		}
	}
}
