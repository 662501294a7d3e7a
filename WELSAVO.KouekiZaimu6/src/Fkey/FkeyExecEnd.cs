using WELSAVO.KouekiZaimu6.Common;


using GrapeCity.Win.Bars;


namespace WELSAVO.KouekiZaimu6.Fkey
{
	/// <summary>
	/// 仕訳データ作成実行後を表すFkeyExecEndクラスの定義を行います。
	/// </summary>
	/// <remarks>
	/// 機 能： 仕訳データ作成実行後のファンクションキーの設定
	/// 備 考： なし
	/// </remarks>
	public sealed class FkeyExecEnd : IFkey
	{
		/// <summary>
		/// 実行後FkeyCollectionを取得
		/// </summary>
		/// <param name="fk">設定前GcFunctionKey</param>
		/// <param name="mode">遷移モード</param>
		/// <returns>設定後GcFunctionKey</returns>
		public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
		{
			// Only Init mode sets the bar; any other mode returns fk exactly as passed in, so
			// earlier key settings stay on screen.
			if (mode == MoveModeType.Init)
			{

				fk.FunctionKeyButtons[0].Text = "実　行";
				fk.FunctionKeyButtons[0].Enabled =true;
				fk.FunctionKeyButtons[0].Visible =true;

				// Unused keys keep Visible true with blank text and Enabled false, so the bar
				// keeps a fixed layout of empty, unclickable slots.
				fk.FunctionKeyButtons[1].Text = "";
				fk.FunctionKeyButtons[1].Enabled =false;
				fk.FunctionKeyButtons[1].Visible =true;

				fk.FunctionKeyButtons[2].Text = "";
				fk.FunctionKeyButtons[2].Enabled =false;
				fk.FunctionKeyButtons[2].Visible =true;

				fk.FunctionKeyButtons[3].Text = "";
				fk.FunctionKeyButtons[3].Enabled =false;
				fk.FunctionKeyButtons[3].Visible =true;

				fk.FunctionKeyButtons[4].Text = "";
				fk.FunctionKeyButtons[4].Enabled =false;
				fk.FunctionKeyButtons[4].Visible =true;

				fk.FunctionKeyButtons[5].Text = "";
				fk.FunctionKeyButtons[5].Enabled =false;
				fk.FunctionKeyButtons[5].Visible =true;

				fk.FunctionKeyButtons[6].Text = "";
				fk.FunctionKeyButtons[6].Enabled =false;
				fk.FunctionKeyButtons[6].Visible =true;

				// Index 7 is the last key set here; buttons from index 8 on are not touched, so
				// whatever they held before stays.
				fk.FunctionKeyButtons[7].Text = "終　了";
				fk.FunctionKeyButtons[7].Enabled =true;
				fk.FunctionKeyButtons[7].Visible =true;

			}

			return fk;
		}
	}
}
