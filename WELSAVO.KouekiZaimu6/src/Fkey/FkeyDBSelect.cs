/*
 * Sets the function key bar for a DB lookup screen when the mode is Init. Keys 0, 7, 8, 9 and 10
 * get labels and are enabled, and keys 1 to 6 stay visible but blank and disabled. The caller's
 * GcFunctionKey is changed in place and handed back.
 */
using WELSAVO.KouekiZaimu6.Common;


using GrapeCity.Win.Bars;


namespace WELSAVO.KouekiZaimu6.Fkey
{
	/// <summary>
	/// DB参照時を表すFkeyDBSelectクラスの定義を行います。
	/// </summary>
	/// <remarks>
	/// 機 能： DB参照時のファンクションキーの設定
	/// 備 考： 新規ボタンを表示
	/// </remarks>
	public sealed class FkeyDBSelect : IFkey
	{
		/// <summary>
		/// DB参照時FkeyCollectionを取得
		/// </summary>
		/// <param name="fk">設定前GcFunctionKey</param>
		/// <param name="mode">遷移モード</param>
		/// <returns>設定後GcFunctionKey</returns>
		public GcFunctionKey SetFkeyCollection(GcFunctionKey fk, MoveModeType mode)
		{
			// Modes other than Init leave fk unchanged and return it as given.
			if (mode == MoveModeType.Init)
			{

				// This layout writes indexes 0 through 10, so the bar needs at least eleven
				// buttons.
				fk.FunctionKeyButtons[0].Text = "選　択";
				fk.FunctionKeyButtons[0].Enabled =true;
				fk.FunctionKeyButtons[0].Visible =true;

				// Keys 1 to 6 keep Visible true with empty text and Enabled false, so they still
				// show as empty, unusable keys.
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

				fk.FunctionKeyButtons[7].Text = "終　了";
				fk.FunctionKeyButtons[7].Enabled =true;
				fk.FunctionKeyButtons[7].Visible =true;

				// Indexes 8 to 10 go past the layout in FkeyExecEnd, which stops at index 7.
				fk.FunctionKeyButtons[8].Text = "新規作成";
				fk.FunctionKeyButtons[8].Enabled =true;
				fk.FunctionKeyButtons[8].Visible =true;

				fk.FunctionKeyButtons[9].Text = "復　元";
				fk.FunctionKeyButtons[9].Enabled =true;
				fk.FunctionKeyButtons[9].Visible =true;

				fk.FunctionKeyButtons[10].Text = "削　除";
				fk.FunctionKeyButtons[10].Enabled =true;
				fk.FunctionKeyButtons[10].Visible =true;

			}

			// Returns the same instance it changed.
			return fk;
		}
	}
}
