/*
 * Lets the user edit the current year's account master (M科目) in one grid, using four modes: input
 * ID, names, flags with segment switches, and tax IDs. Each mode shows its own columns and rows.
 * InitializeForm loads the tax rows for the company's tax type, the segment rows and the account
 * rows. It then adds one labelled column per segment from column 18, calls Fill to populate the
 * grid, and enters input-ID mode. When the cursor leaves a row, fpSpread1_LeaveCell checks the
 * edited value against the cached tables and calls Save. Save writes that row to the database and
 * refetches the cached account table. Nothing is saved in a locked year.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.Search;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;
using GrapeCity.Win.Spread.InputMan.CellType;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using static WELSAVO.KouekiZaimu6.Data.DsSeg;
using static WELSAVO.KouekiZaimu6.Data.DsZei;

namespace WELSAVO.KouekiZaimu6.DBMent
{
	public partial class FormMasKamokuIchiran : FormBase
	{
		#region インナークラス

		/// <summary>
		/// Positions of the fixed grid columns, in the same order as the designer headers 0 to 17.
		/// The values serve directly as column indexes and as range bounds (for example
		/// ShortName..CrTaxID), so reordering members changes what every mode shows. Segment
		/// columns start right after Expect (17), at 18.
		/// </summary>
		public enum ColIndex
		{
			KamokuType,
			KamokuSeisituType,
			Sys,
			ItemID,
			KamokuID,
			InpID,
			FormalName,
			ShortName,
			DspName,
			Memo,
			DrTaxID,
			CrTaxID,
			ZanType,
			CF,
			CashReport,
			SumOfMoney,
			CashEquivalent,
			Expect,
		}

		/// <summary>
		/// The numeric value doubles as the function-key button index in SelectCurrentEntryItem, so
		/// InpID..Tax map to buttons 0..3. Button 3 is the one InitializeForm hides when no tax
		/// type applies.
		/// </summary>
		public enum SettingMode
		{
			InpID,
			KamokuName,
			Seg,
			Tax,
		}

		#endregion

		/// <summary>
		/// Set at the end of SelectCurrentEntryItem; Save, fpSpread1_LeaveCell and IsRowValid all
		/// branch on it.
		/// </summary>
		private SettingMode _settingMode;
		/// <summary>
		/// When true, the sheet is made read-only and every save path in this form is skipped.
		/// </summary>
		private bool _isLock;

		/// <summary>
		/// Returns a new key layout instance on each read.
		/// </summary>
		protected override IFunctionKey myFkey
		{
			get { return new FunctionKeyMasterKamokuIchiran(); }
		}

		/// <summary>
		/// "簡易", "一括" and "個別" choose which tax rows are loaded. The text is also appended to "借"
		/// or "貸" to name the M科目 tax columns that are read and written. Any other value takes the
		/// no-tax branch.
		/// </summary>
		private string _taxType = string.Empty;
		/// <summary>
		/// Ordered by Sort, these rows define the segment columns from 18 onward. InitializeForm,
		/// Fill and Save all walk them in that same order, so the k-th segment always sits in
		/// column 17 + k.
		/// </summary>
		private QMasSubSegDspDataTable qMasSubSegDspDataTable = new QMasSubSegDspDataTable();
		private QMasSubSegDspTableAdapter qMasSubSegDspTableAdapter = new QMasSubSegDspTableAdapter();
		/// <summary>
		/// Tax rows for the current tax type, used to accept or refuse tax IDs typed or picked in
		/// the grid.
		/// </summary>
		private M消費税DataTable m消費税DataTable = new M消費税DataTable();
		private M消費税TableAdapter m消費税TableAdapter = new M消費税TableAdapter();
		/// <summary>
		/// Refetched after every Save, so duplicate input-ID checks and the restoring of refused
		/// values see the latest stored data.
		/// </summary>
		private M科目DataTable m科目DataTable = new M科目DataTable();
		private M科目TableAdapter m科目TableAdapter = new M科目TableAdapter();

		public FormMasKamokuIchiran()
		{
			InitializeComponent();

			// Set after InitializeComponent, so it replaces the designer's Text.
			this.Text = "勘定科目設定";
		}

		protected override void InitializeForm()
		{

			// Read first, because the read-only switch below and every later save depend on it.
			this._isLock = Configuration.IsLockYear(false);

			// The First state freezes two columns; SelectCurrentEntryItem replaces that count for
			// each mode.
			this.ModeChange(KindOfState.First);

			FarPoint.Win.Spread.InputMap im2007;
			FarPoint.Win.Spread.InputMap im2010;

			// 改行キー設定
			im2007 = this.fpSpread1.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused);
			// Enter is mapped in both input maps, so it moves to the next column whether or not a
			// cell editor has focus. It wraps to the next row at the end of a row, and leaving a
			// row is what triggers the per-row save in fpSpread1_LeaveCell.
			im2010 = this.fpSpread1.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
			im2007.Put(new FarPoint.Win.Spread.Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextColumnWrap);
			im2010.Put(new FarPoint.Win.Spread.Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextColumnWrap);
			// Typing into a cell replaces its content instead of appending to it.
			fpSpread1.EditModeReplace = true;

			// 消費税文字取得
			this._taxType = WELSAVO.KouekiZaimu6.Common.FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税, (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);
			// Only the matching branch fills m消費税DataTable; with no tax type the table stays
			// empty.
			if (this._taxType == "簡易")
			{
				this.m消費税TableAdapter.FillBySimple(this.m消費税DataTable);
			}
			else if (this._taxType == "一括")
			{
				this.m消費税TableAdapter.FillByLump(this.m消費税DataTable);
			}
			else if (this._taxType == "個別")
			{
				this.m消費税TableAdapter.FillByIndividual(this.m消費税DataTable);
			}
			else
			{
				// 消費税無し
				this.gcFunctionKey.FunctionKeyButtons[3].Text = "";
				// The button is hidden rather than disabled, because SelectCurrentEntryItem sets
				// Enabled on all four mode buttons every time it runs.
				this.gcFunctionKey.FunctionKeyButtons[3].DisplayStyle = ToolStripItemDisplayStyle.None;
			}

			// 事業セグを事業数分追加
			this.qMasSubSegDspTableAdapter.FillByYear(this.qMasSubSegDspDataTable, Configuration.Year);

			// 勘定科目取得
			this.m科目TableAdapter.FillByYear(this.m科目DataTable, Configuration.Year);

			// Each segment row takes the next column, with its 略称 as the header and its ID in Tag.
			// Save reads Tag back to match a column to its segment.
			int col = 18;
			foreach (QMasSubSegDspRow qMasSubSegDspRow in this.qMasSubSegDspDataTable.OrderBy(x => x.Sort))
			{
				this.fpSpread1.ActiveSheet.Columns[col].Label = qMasSubSegDspRow.略称;
				this.fpSpread1.ActiveSheet.Columns[col].Tag = qMasSubSegDspRow.ID;
				col++;
			}

			// Cuts the designer's columns down to 18 plus the number of segments. For example, 5
			// segments use columns 18..22 and Count becomes 23.
			this.fpSpread1.ActiveSheet.Columns.Count = col;

			// ロック年度の場合は、閲覧のみ
			if (this._isLock)
			{
				// Locked years can be viewed but not edited.
				this.fpSpread1.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
			}

			// データ更新
			this.Fill();

			// 初期表示項目選択処理
			this.SelectCurrentEntryItem(SettingMode.InpID);
		}

		/// <summary>
		/// Validate runs before the mode switch or close.
		/// </summary>
		protected override void ActionFnKeyPress(string procedureName)
		{

			this.Validate();

			switch (procedureName)
			{
			// 入力ID入力
			case "入力ID入力":
				this.SelectCurrentEntryItem(SettingMode.InpID);
				break;
			// 科目名入力
			case "科目名入力":
				this.SelectCurrentEntryItem(SettingMode.KamokuName);
				break;
			// その他入力
			case "その他入力":
				this.SelectCurrentEntryItem(SettingMode.Seg);
				break;
			// 消費税入力
			case "消費税入力":
				this.SelectCurrentEntryItem(SettingMode.Tax);
				break;
			// 閉じる
			case "閉じる":
				this.Close();
				break;
			default:
				break;
			}
		}

		protected override void ModeChange(KindOfState state)
		{

			base.ModeChange(state);

			if (state == KindOfState.First)
			{
				// Keeps the first two columns in place until a mode sets its own frozen count.
				this.fpSpread1.ActiveSheet.FrozenColumnCount = 2;
			}
		}

		/// <summary>
		/// 現在選択されている入力項目を色付ける
		/// </summary>
		private void SelectCurrentEntryItem(SettingMode mode)
		{

			// All four mode buttons are enabled first. The current mode's button is then disabled,
			// so only the other modes can be chosen.
			gcFunctionKey.FunctionKeyButtons[(int)SettingMode.InpID].Enabled = true;
			gcFunctionKey.FunctionKeyButtons[(int)SettingMode.KamokuName].Enabled = true;
			gcFunctionKey.FunctionKeyButtons[(int)SettingMode.Seg].Enabled = true;
			gcFunctionKey.FunctionKeyButtons[(int)SettingMode.Tax].Enabled = true;
			gcFunctionKey.FunctionKeyButtons[(int)mode].Enabled = false;

			// Off by default; only Tax mode turns it back on.
			fpSpread1.EditModePermanent = false;

			switch (mode)
			{
			// 入力ID入力
			case SettingMode.InpID:

				// In each mode only the column being edited can take focus and is white; the
				// columns it replaces turn gray. No mode ever hides KamokuID, InpID or FormalName,
				// so they stay visible throughout.
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].CanFocus = true; // 入力ID
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].BackColor = Color.White;
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.KamokuID].CanFocus = false; // 科目ID
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.KamokuID].BackColor = Color.LightGray;
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].CanFocus = false; // 名称
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].BackColor = Color.LightGray;

				// Resets heights to clear the zero heights set by Tax mode and the 40 set by name
				// mode.
				for (int i = 0; i <= (this.fpSpread1_Sheet1.RowCount) - 1; i++)
				{
					this.fpSpread1_Sheet1.Rows[i].Height = 20;
				}
				// Hides columns 0..3 and everything from ShortName to the last segment column.
				// This leaves KamokuID, InpID and FormalName visible.
				for (int i = 0; i <= (int)ColIndex.ItemID; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = false;
				}
				for (int i = (int)ColIndex.ShortName; i <= this.fpSpread1_Sheet1.Columns.Count - 1; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = false;
				}

				// 科目性質ID＝２以外表示しない
				for (int j = 0; j <= (this.fpSpread1_Sheet1.RowCount) - 1; j++)
				{
					// A null 科目性質ID counts as 0. Rows are hidden by setting their height to 0
					// rather than removed, so grid row indexes still match the loaded data.
					if (Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(j, (int)ColIndex.KamokuSeisituType), 0).ToInt32() != (int)KamokuSeisituType.Jituzai)
					{
						this.fpSpread1_Sheet1.Rows[j].Height = 0;
					}
				}

				this.fpSpread1_Sheet1.ActiveColumnIndex = (int)ColIndex.InpID;
				// Moves the cursor to the first visible row. If every row is hidden, the active
				// row is left unchanged.
				for (int i = 0; i <= (this.fpSpread1_Sheet1.RowCount) - 1; i++)
				{
					if (0 < this.fpSpread1_Sheet1.Rows[i].Height)
					{
						this.fpSpread1_Sheet1.ActiveRowIndex = i;
						break;
					}
				}
				this.fpSpread1_Sheet1.FrozenColumnCount = 0;
				break;

			// 科目名入力
			case SettingMode.KamokuName:

				// Row height 40 fits the two-line names allowed by the multiline name cell type.
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].CanFocus = false; // 入力ID
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].BackColor = Color.LightGray;
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].CanFocus = true; // 名称
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].BackColor = Color.White;

				for (int i = 0; i <= (this.fpSpread1_Sheet1.RowCount) - 1; i++)
				{
					this.fpSpread1_Sheet1.Rows[i].Height = 40;
				}
				// Shows KamokuID..Memo and hides columns 0..3 and DrTaxID onward. No rows are
				// hidden in this mode, because every height was just reset.
				for (int i = (int)ColIndex.KamokuID; i <= (int)ColIndex.Memo; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = true;
				}
				for (int i = 0; i <= (int)ColIndex.ItemID; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = false;
				}
				for (int i = (int)ColIndex.DrTaxID; i <= this.fpSpread1_Sheet1.Columns.Count - 1; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = false;
				}

				this.fpSpread1_Sheet1.ActiveColumnIndex = (int)ColIndex.FormalName;
				this.fpSpread1_Sheet1.FrozenColumnCount = 0;
				break;

			// その他入力
			case SettingMode.Seg:

				// Shows every column from ZanType to the end (the flags and all segments) and
				// hides ShortName..CrTaxID.
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].CanFocus = false; // 入力ID
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].BackColor = Color.LightGray;
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].CanFocus = false; // 名称
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].BackColor = Color.LightGray;

				for (int i = 0; i <= (this.fpSpread1_Sheet1.RowCount) - 1; i++)
				{
					this.fpSpread1_Sheet1.Rows[i].Height = 20;
				}
				for (int i = (int)ColIndex.ZanType; i <= this.fpSpread1_Sheet1.Columns.Count - 1; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = true;
				}
				for (int i = (int)ColIndex.ShortName; i <= (int)ColIndex.CrTaxID; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = false;
				}

				this.fpSpread1_Sheet1.ActiveColumnIndex = (int)ColIndex.ZanType;
				// Seven frozen columns cover columns 0..6: hidden 0..3 plus KamokuID, InpID and
				// FormalName. The account identity therefore stays in view while scrolling through
				// segment columns.
				this.fpSpread1_Sheet1.FrozenColumnCount = 7;
				break;

			// 消費税入力
			case SettingMode.Tax:

				// 消費税フィールドは常にコンボを表示
				fpSpread1.EditModePermanent = true;

				// Tax mode sets EditModePermanent above, which keeps the cell editor open so its
				// DoubleClick can open the tax search.
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].CanFocus = false; // 入力ID
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.InpID].BackColor = Color.LightGray;
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].CanFocus = false; // 名称
				this.fpSpread1_Sheet1.Columns[(int)ColIndex.FormalName].BackColor = Color.LightGray;

				for (int i = 0; i <= (this.fpSpread1_Sheet1.RowCount) - 1; i++)
				{
					this.fpSpread1_Sheet1.Rows[i].Height = 20;
				}
				for (int i = (int)ColIndex.DrTaxID; i <= (int)ColIndex.CrTaxID; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = true;
				}
				for (int i = (int)ColIndex.ShortName; i <= (int)ColIndex.Memo; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = false;
				}
				for (int i = (int)ColIndex.ZanType; i <= this.fpSpread1_Sheet1.Columns.Count - 1; i++)
				{
					this.fpSpread1_Sheet1.Columns[i].Visible = false;
				}
				// 資負正収支・科目性質IDチェック
				for (int i = 0; i <= (this.fpSpread1_Sheet1.RowCount) - 1; i++)
				{
					// Hides Syuukei rows. It also hides any row whose 資負正収支 is Syuunyuu or
					// greater, which relies on the numeric order of KamokuType.
					int 科目性質ID = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(i, (int)ColIndex.KamokuSeisituType), 0).ToInt32();
					if (科目性質ID == (int)KamokuSeisituType.Syuukei)
					{
						this.fpSpread1_Sheet1.Rows[i].Height = 0;
						continue;
					}

					int 資負正収支ID = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(i, (int)ColIndex.KamokuType), 0).ToInt32();
					if ((int)KamokuType.Syuunyuu <= 資負正収支ID)
					{
						this.fpSpread1_Sheet1.Rows[i].Height = 0;
						continue;
					}
				}

				this.fpSpread1_Sheet1.ActiveColumnIndex = (int)ColIndex.DrTaxID;
				this.fpSpread1_Sheet1.FrozenColumnCount = 0;
				break;
			}

			this._settingMode = mode;
		}

		/// <summary>
		/// Loads the year's accounts into the grid. Row i of the sheet holds row i of the query
		/// result, and Save relies on that mapping.
		/// </summary>
		private void Fill()
		{

			// Same call and inputs as _taxType, so it yields the same text.
			string taxType = FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税, (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);

			string sql = string.Empty;
			// 事業データに依存しない
			sql = "SELECT * FROM M科目";
			// The parenthesis opened here closes after the last letter, grouping the whole OR
			// chain. Without it, AND would bind tighter and the DspOff and Year filters would
			// apply only to the final letter.
			sql += string.Format(" WHERE (科目ID LIKE '{0}%'", "A");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "B");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "C");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "D");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "E");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "F");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "G");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "H");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "J");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "K");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "L");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "M");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "N");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "O");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "P");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "Q");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "R");
			sql += string.Format(" OR 科目ID LIKE '{0}%'", "U");
			sql += string.Format(" OR 科目ID LIKE '{0}%')", "W");
			sql += " AND DspOff = 0";
			sql += string.Format(" AND [Year] = {0}", Configuration.Year);
			sql += " ORDER BY 科目ID";
			var dt = ManipulationOfDB.GetDatatable(sql, "tbl");

			// Links between accounts and segments for the year; they decide which segment boxes
			// Fill checks.
			M事業区分別科目DataTable dtSegKamoku = new M事業区分別科目DataTable();
			using (var taSegKamoku = new M事業区分別科目TableAdapter())
			{
				// 今年度分だけ引っ張ってくる
				taSegKamoku.Fill(dtSegKamoku, Configuration.Year);
			}

			// Sized before filling so that every SetValue below targets an existing row.
			this.fpSpread1.ActiveSheet.Rows.Count = dt.Rows.Count;

			// On any exception the loop stops at that row, shows the message with that row's 科目ID,
			// and leaves later rows empty. The delegate always returns 0.
			Func<int> func = delegate ()
			{
				string kamokuId = string.Empty;
				try
				{
					for (int i = 0; i <= this.fpSpread1.ActiveSheet.Rows.Count - 1; i++)
					{
						int itemId = Nz.Replace(dt.Rows[i]["ItemID"], 0).ToInt32();
						kamokuId = Nz.Replace(dt.Rows[i]["科目ID"], string.Empty).ToString();

						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.KamokuType, dt.Rows[i]["資負正収支"]); // 資負正収支
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.KamokuSeisituType, dt.Rows[i]["科目性質ID"]); // 科目性質ID
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.Sys, dt.Rows[i]["システム"]); // システム
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.ItemID, itemId); // ItemID
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.KamokuID, dt.Rows[i]["科目ID"]); // 科目ID
						if (dt.Rows[i]["入力ID"] != null)
						{
							this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.InpID, dt.Rows[i]["入力ID"]); // 入力ID
						}
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.FormalName, dt.Rows[i]["名称"]); // 名称
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.ShortName, dt.Rows[i]["略称"]); // 略称
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.DspName, dt.Rows[i]["科目表示用"]); // 科目表示用
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.Memo, dt.Rows[i]["備考"]); // 備考

						// Without a tax type, both tax columns get zero width (repeated on every
						// row).
						if (string.IsNullOrEmpty(taxType))
						{
							// 消費税無し
							this.fpSpread1.ActiveSheet.SetColumnWidth((int)ColIndex.DrTaxID, 0);
							this.fpSpread1.ActiveSheet.SetColumnWidth((int)ColIndex.CrTaxID, 0);
						}
						else
						{
							if (dt.Rows[i]["借" + taxType] != null)
							{
								this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.DrTaxID, dt.Rows[i]["借" + taxType]); // 借消費税ID
							}
							if (dt.Rows[i]["貸" + taxType] != null)
							{
								this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.CrTaxID, dt.Rows[i]["貸" + taxType]); // 貸消費税ID
							}
						}

						// その他
						if (Nz.Replace(dt.Rows[i]["正残区分"], 1).ToInt32() == 1)
						{
							// 借
							this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.ZanType, false);
						}
						else
						{
							// A 正残区分 of 1, or null treated as 1, leaves the box unchecked ("借");
							// any other value checks it ("貸"). Save writes 1 or -1 back.
							this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.ZanType, true);
						}
						// The CF column is loaded from the 資金収支 field.
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.CF, dt.Rows[i]["資金収支"]); // CF収支
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.CashReport, dt.Rows[i]["現預金"]); // 現預金
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.SumOfMoney, dt.Rows[i]["資金"]); // 資金
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.CashEquivalent, dt.Rows[i]["現金同等"]);
						this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.Expect, dt.Rows[i]["Expect"]); // Expect

						// 事業セグ
						int j = 1;
						// j starts at 1, so the first segment lands in Expect + 1 = 18, matching
						// InitializeForm. A box is checked only when a link row exists for this
						// ItemID and segment with UsedSW set; no link means unchecked.
						foreach (QMasSubSegDspRow qMasSubSegDspRow in this.qMasSubSegDspDataTable.OrderBy(x => x.Sort))
						{

							if (dtSegKamoku.Where(x => x.ItemID == itemId && x.事業区分ID == qMasSubSegDspRow.ID && x.UsedSW).Any())
							{
								this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.Expect + j, true);
							}
							else
							{
								this.fpSpread1.ActiveSheet.SetValue(i, (int)ColIndex.Expect + j, false);
							}
							j++;
						}
					}
				}
				catch (Exception ex)
				{
					MessageDialog.ShowError(ex.Message + "\r\n" + kamokuId);
				}
				return 0;
			};

			using (var waitingForm = new FormWaiting()) //このクラスを使うことによりワーキングウィンドウが出ます
			{
				// FormWaiting is given the delegate and shown modally over this form.
				waitingForm.Func = func;
				waitingForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="rowIndex">rowIndex</param>
		private void Save(int rowIndex)
		{

			// Builds the statements for the current mode from one grid row and runs them together.
			// Name-mode length checks can return before any SQL is built or run.
			List<string> sqlList = new List<string>();
			int itemId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.ItemID), 0).ToInt32(); //ItemID

			switch (this._settingMode)
			{
			// 入力ID入力
			case SettingMode.InpID:

				// A positive ID is written, and the ISNULL condition skips the update when the
				// stored value already matches. Zero, a negative number or a blank cell (treated
				// as 0) stores NULL.
				int inputId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.InpID), 0).ToInt32(); // 入力ID
				if (0 < inputId)
				{
					sqlList.Add(string.Format("UPDATE M科目 SET 入力ID = {0} WHERE ItemID = {1} AND ISNULL(入力ID, 0) <> {0}", inputId, itemId));
				}
				else
				{
					// 0以下はNULLとして登録する
					sqlList.Add(string.Format("UPDATE M科目 SET 入力ID = NULL WHERE ItemID = {0}", itemId));
				}
				break;

			// 科目名入力
			case SettingMode.KamokuName:

				string formalName = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.FormalName), string.Empty).ToString(); // 名称
				var encoding = Encoding.GetEncoding("Shift_JIS");
				// Names longer than 30 Shift_JIS bytes must contain a line break, and the first
				// line must fit in 30 bytes. Example: 20 full-width characters is 40 bytes, so the
				// name needs a break within its first 15 characters. The first line is measured in
				// bytes, so an all-half-width first line can still pass at up to 30
				// characters.
				if (30 < encoding.GetByteCount(formalName))
				{
					if (formalName.IndexOf("\r\n") == -1)
					{
						MessageDialog.ShowExclamation("科目名が長い場合は改行を使用して下さい。");
						return;
					}
					else if (30 < encoding.GetByteCount(formalName.Substring(0, formalName.IndexOf("\r\n"))))
					{
						MessageDialog.ShowExclamation("改行を使用する場合は１行目は１５文字以内にして下さい。");
						return;
					}
				}
				string shortName = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.ShortName), string.Empty).ToString();
				string dspName = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.DspName), string.Empty).ToString();
				string memo = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.Memo), string.Empty).ToString();

				// All four text fields are written in one UPDATE whatever changed, with single
				// quotes doubled inside the literals.
				string sql = "update M科目 set";
				sql += string.Format(" 名称 = '{0}'", formalName.Replace("'", "''"));
				sql += string.Format(", 略称 = '{0}'", shortName.Replace("'", "''"));
				sql += string.Format(", 科目表示用 = '{0}'", dspName.Replace("'", "''"));
				sql += string.Format(", 備考 = '{0}'", memo.Replace("'", "''"));
				sql += string.Format(" where ItemID = {0}", itemId);
				sqlList.Add(sql);
				break;

			// その他入力
			case SettingMode.Seg:

				var kamokuId = string.Empty;
				kamokuId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.KamokuID), string.Empty).ToString(); // 科目ID

				var kamokuType = (byte)0;
				kamokuType = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.KamokuType), 0).ToByte(); // 資負正収支

				var sqlBasic = string.Empty;
				sqlBasic = "UPDATE M科目 SET";
				// Checked means 貸 and writes -1; unchecked writes 1. This is the reverse of how
				// Fill reads the field.
				if (Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.ZanType), false).ToBoolean()) // 正残区分
				{
					// 貸
					sqlBasic += " 正残区分 = -1";
				}
				else
				{
					// 借
					sqlBasic += " 正残区分 = 1";
				}

				var sumOfMoneyFlag = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.SumOfMoney), false).ToBoolean(); // 資金
				// 資金 is written only for 科目IDs starting with A10 or B10. Elsewhere a checked box
				// triggers a warning and is cleared in the grid, and the field is left out of the
				// UPDATE; the remaining fields are still saved.
				if (FncZ.Left(kamokuId, 3) == "A10" || FncZ.Left(kamokuId, 3) == "B10")
				{
					sqlBasic += string.Format(", 資金 = {0}", sumOfMoneyFlag ? 1 : 0);
				}
				else if (sumOfMoneyFlag)
				{
					MessageDialog.ShowExclamation("資金に設定できるのは流動資産・負債のみです");
					this.fpSpread1.ActiveSheet.SetValue(rowIndex, (int)ColIndex.SumOfMoney, false);
				}

				var cf = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.CF), false).ToBoolean();
				// 資金収支 is written for every account, with no type check.
				sqlBasic += string.Format(", 資金収支 = {0}", cf ? 1 : 0); // CF収支

				var cashReport = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.CashReport), false).ToBoolean();
				// 現預金 and 現金同等 are written only for Sisan or Fusai accounts, and Expect only for
				// Fusai. A checked box on any other type is refused and cleared in the same way as
				// 資金.
				if (kamokuType == (int)KamokuType.Sisan || kamokuType == (int)KamokuType.Fusai) // 資産・負債なら
				{
					sqlBasic += string.Format(", 現預金 = {0}", cashReport ? 1 : 0); // 現預金
				}
				else if (cashReport)
				{
					MessageDialog.ShowExclamation("現預金に設定できるのは資産・負債のみです");
					this.fpSpread1.ActiveSheet.SetValue(rowIndex, (int)ColIndex.CashReport, false);
				}

				var cashEquivalent = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.CashEquivalent), false).ToBoolean();
				if (kamokuType == (int)KamokuType.Sisan || kamokuType == (int)KamokuType.Fusai) // 資産・負債なら
				{
					sqlBasic += string.Format(", 現金同等 = {0}", cashEquivalent ? 1 : 0); // 現金同等
				}
				else if (cashEquivalent)
				{
					MessageDialog.ShowExclamation("現金同等物に設定できるのは資産・負債のみです");
					this.fpSpread1.ActiveSheet.SetValue(rowIndex, (int)ColIndex.CashEquivalent, false);
				}

				var expect = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.Expect), false).ToBoolean();
				if (kamokuType == (int)KamokuType.Fusai) // 負債なら
				{
					sqlBasic += string.Format(", Expect = {0}", expect ? 1 : 0); // Expect
				}
				else if (expect)
				{
					MessageDialog.ShowExclamation("引当金に設定できるのは負債のみです");
					this.fpSpread1.ActiveSheet.SetValue(rowIndex, (int)ColIndex.Expect, false);
				}

				sqlList.Add(sqlBasic + string.Format(" WHERE ItemID = {0}", itemId));

				// 事業データ
				int j = 18;
				foreach (QMasSubSegDspRow qMasSubSegDspRow in this.qMasSubSegDspDataTable.OrderBy(x => x.Sort))
				{
					var usedSw = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, j), false).ToBoolean();
					var segId = Nz.Replace(this.fpSpread1.ActiveSheet.Columns[j].Tag, 0).ToInt32();
					if (qMasSubSegDspRow.ID == segId)
					{
						sql = string.Format("if exists (select * from M事業区分別科目 where 事業区分ID = {0} and ItemID = {1})", qMasSubSegDspRow.ID, itemId);
						sql += string.Format(" update M事業区分別科目 set UsedSW = {0} where 事業区分ID = {1} and ItemID = {2} and UsedSW <> {0}", usedSw ? "1" : "0", qMasSubSegDspRow.ID, itemId);
						sql += " else";
						sql += string.Format(" insert into M事業区分別科目 (事業区分ID, ItemID, UsedSW) select {0}, {1}, {2}", qMasSubSegDspRow.ID, itemId, usedSw ? "1" : "0");
						sqlList.Add(sql);
					}
					j++;
				}
				break;

			// 消費税入力
			case SettingMode.Tax:
				// Blank cells become 0. Both IDs go into the 借 and 貸 columns named with _taxType.
				int drTaxId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.DrTaxID), 0).ToInt32(); // 借消費税ID
				int crTaxId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.CrTaxID), 0).ToInt32(); // 貸消費税ID

				sqlList.Add(string.Format("UPDATE M科目 SET 借{0} = {1}, 貸{0} = {2} WHERE ItemID = {3}", this._taxType, drTaxId, crTaxId, itemId));
				break;
			}

			// The refetch that follows lets later duplicate checks and value restores see this
			// save.
			WELSAVO.KouekiZaimu6.DB.ManipulationOfDB.executeUpdateQuery(sqlList);

			// M科目Tableを再取得
			this.m科目TableAdapter.FillByYear(this.m科目DataTable, Configuration.Year);
		}

		/// <summary>
		/// Saves happen only when the cursor moves to a different row, so moving across cells
		/// within a row writes nothing. Each mode also checks which column is being left.
		/// </summary>
		private void fpSpread1_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
		{

			// 入力ID入力
			if (this._settingMode == SettingMode.InpID)
			{

				if (e.Row != e.NewRow)
				{

					// 入力IDチェック
					if (e.Column == (int)ColIndex.InpID)
					{
						// A positive ID that another ItemID already uses in the cached table is
						// refused. The warning names that account's 科目表示用, Cancel keeps the cursor
						// in the cell, and the cell reverts to the stored ID, or blank if none is
						// stored.
						var inputId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(e.Row, (int)ColIndex.InpID), 0).ToInt32(); // 入力ID
						if (0 < inputId)
						{
							var itemId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(e.Row, (int)ColIndex.ItemID), 0).ToInt32(); // ItemID

							// 同じIDが存在するかチェック
							if (this.m科目DataTable.Where(x => x.ItemID != itemId && !(x.Is入力IDNull()) && (x.入力ID == inputId)).Any())
							{
								var kamokuName = this.m科目DataTable.Where(x => x.ItemID != itemId && !(x.Is入力IDNull()) && (x.入力ID == inputId)).First().科目表示用;
								MessageDialog.ShowExclamation(string.Format("{0}の入力IDとして既に使用されています。", kamokuName));

								e.Cancel = true;

								// 登録済みの入力IDに戻す（未登録ならnull）
								var colInpId = 0;
								if (this.m科目DataTable.Where(x => x.ItemID == itemId&& !(x.Is入力IDNull())).Any())
								{
									colInpId = this.m科目DataTable.Where(x => x.ItemID == itemId && !(x.Is入力IDNull())).First().入力ID;
								}
								if (colInpId == 0)
								{
									this.fpSpread1.ActiveSheet.SetValue(e.Row, (int)ColIndex.InpID, null as string);
								}
								else
								{
									this.fpSpread1.ActiveSheet.SetValue(e.Row, (int)ColIndex.InpID, colInpId);
								}
								return;
							}
						}
						// Zero, negative or blank IDs reach this point too, and Save stores them
						// as NULL.
						if (this._isLock == false)
						{
							// 保存する
							this.Save(e.Row);
						}
					}
				}
			}
			// 科目名入力
			else if (this._settingMode == SettingMode.KamokuName)
			{

				if (e.Row != e.NewRow)
				{
					// Saves when the cursor leaves the row from any name column, FormalName
					// through Memo.
					if (((int)ColIndex.FormalName <= e.Column && e.Column <= (int)ColIndex.Memo) && (this._isLock == false))
					{
						// 保存する
						this.Save(e.Row);
					}
				}
			}
			// その他入力
			else if (this._settingMode == SettingMode.Seg)
			{
				if (e.Row != e.NewRow)
				{
					// Any column from ZanType on counts, including every segment column.
					if ((int)ColIndex.ZanType <= e.Column && (this._isLock == false))
					{
						// 保存する
						this.Save(e.Row);
					}
				}
			}
			// 消費税入力
			else
			{

				if (e.Row != e.NewRow)
				{

					// Null cells are first set to 0. Each ID must then exist in m消費税DataTable, so
					// a blank cell passes only if the tax rows include ID 0.
					if (e.Column == (int)ColIndex.DrTaxID || e.Column == (int)ColIndex.CrTaxID)
					{

						if (this.fpSpread1.ActiveSheet.GetValue(e.Row, (int)ColIndex.DrTaxID) == null)
						{
							this.fpSpread1.ActiveSheet.SetValue(e.Row, (int)ColIndex.DrTaxID, 0);
						}
						if (this.fpSpread1.ActiveSheet.GetValue(e.Row, (int)ColIndex.CrTaxID) == null)
						{
							this.fpSpread1.ActiveSheet.SetValue(e.Row, (int)ColIndex.CrTaxID, 0);
						}

						var itemId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(e.Row, (int)ColIndex.ItemID), 0).ToInt32(); // ItemID
						var drTaxId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(e.Row, (int)ColIndex.DrTaxID), 0).ToInt32(); // 借消費税ID
						var crTaxId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(e.Row, (int)ColIndex.CrTaxID), 0).ToInt32(); // 貸消費税ID

						// 借消費税ID
						if (!this.m消費税DataTable.Where(x => x.ID == drTaxId).Any())
						{
							MessageDialog.ShowExclamation("存在しない消費税IDです。");
							e.Cancel = true;
							// 登録済みの消費税IDに戻す
							var colTaxId = 0;
							// The refused cell reverts to the cached account's 借 column for this
							// tax type, or 0 if no value is found. The 貸 branch below does the
							// same with its own column.
							if (this.m科目DataTable.Where(x => x.ItemID == itemId && x["借" + this._taxType] != null).Any())
							{
								colTaxId = Nz.Replace(this.m科目DataTable.Where(x => x.ItemID == itemId).First()["借" + this._taxType], 0).ToInt32();
							}
							this.fpSpread1.ActiveSheet.SetValue(e.Row, (int)ColIndex.DrTaxID, colTaxId);
						}
						// 貸消費税ID
						else if (!this.m消費税DataTable.Where(x => x.ID == crTaxId).Any())
						{
							MessageDialog.ShowExclamation("存在しない消費税IDです。");
							e.Cancel = true;

							// 登録済みの消費税IDに戻す
							var colTaxId = 0;
							if (this.m科目DataTable.Where(x => x.ItemID == itemId && x["貸" + this._taxType] != null).Any())
							{
								colTaxId = Nz.Replace(this.m科目DataTable.Where(x => x.ItemID == itemId).First()["貸" + this._taxType], 0).ToInt32();
							}
							this.fpSpread1.ActiveSheet.SetValue(e.Row, (int)ColIndex.CrTaxID, colTaxId);
						}
						else
						{

							// Saved only when both IDs exist and the year is not locked.
							if (this._isLock == false)
							{
								// 保存する
								this.Save(e.Row);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The Tab and DoEvents make the grid leave the cell and commit the pending edit. The row
		/// index is captured before that, because the Tab may move the cursor. IsRowValid repeats
		/// the leave-cell checks without messages, so an invalid row is not saved on close.
		/// </summary>
		private void FormMasKamokuIchiran_FormClosing(object sender, FormClosingEventArgs e)
		{
			//アクティブな行を退避
			int rowIndex = fpSpread1.ActiveSheet.ActiveRowIndex;
			//フォーカスを移動して値の確定
			SendKeys.Send("{TAB}");
			Application.DoEvents();
			//保存
			if (_isLock == false && IsRowValid(rowIndex))
			{
				Save(rowIndex);
			}
		}

		/// <summary>
		/// Input-ID mode passes when the ID is 0 or less, or when no other ItemID in the cached
		/// table uses it. Tax mode passes only when both IDs exist in m消費税DataTable. Name and Seg
		/// modes always pass here; name length is checked inside Save.
		/// </summary>
		private bool IsRowValid(int rowIndex)
		{
			var itemId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.ItemID), 0).ToInt32(); // ItemID
			if (this._settingMode == SettingMode.InpID)
			{
				var inputId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.InpID), 0).ToInt32(); // 入力ID
				return inputId <= 0 || !this.m科目DataTable.Where(x => x.ItemID != itemId && !(x.Is入力IDNull()) && (x.入力ID == inputId)).Any();
			}
			if (this._settingMode == SettingMode.Tax)
			{
				var drTaxId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.DrTaxID), 0).ToInt32(); // 借消費税ID
				var crTaxId = Nz.Replace(this.fpSpread1.ActiveSheet.GetValue(rowIndex, (int)ColIndex.CrTaxID), 0).ToInt32(); // 貸消費税ID
				return this.m消費税DataTable.Where(x => x.ID == drTaxId).Any() && this.m消費税DataTable.Where(x => x.ID == crTaxId).Any();
			}
			return true;
		}

		private void formSearchTax_IDSelected(object sender, Event.SelectedIdEventArgs e)
		{
			// IDs missing from the loaded tax rows are ignored. A valid ID goes into the active
			// cell, and the Tab then leaves the cell so the usual validation and save path runs.
			if (m消費税DataTable.Where(x => x.ID == e.ID).Any())
			{
				this.settingTax(fpSpread1.ActiveSheet, e.ID);
				SendKeys.Send("{TAB}");
			}
		}
		//編集モードに入った時に、消費税フィールドならダブルクリックにイベントハンドラを追加
		private void fpSpread1_EditModeOn(object sender, EventArgs e)
		{
			// The double-click handler is attached only while a tax column is being edited.
			if (fpSpread1.ActiveSheet.ActiveCell.Column.Index == (int)ColIndex.DrTaxID ||
				fpSpread1.ActiveSheet.ActiveCell.Column.Index == (int)ColIndex.CrTaxID)
			{
				fpSpread1.EditingControl.DoubleClick += new System.EventHandler(this.editingControl_DoubleClick);
			}
		}
		//編集モードから出るときに、ダブルクリックのイベントハンドラを削除する
		private void fpSpread1_EditModeOff(object sender, EventArgs e)
		{
			// Removing a handler that was never attached has no effect, so this runs for every
			// column.
			fpSpread1.EditingControl.DoubleClick -= new System.EventHandler(editingControl_DoubleClick);
		}
		//ダブルクリックなら消費税入力画面を表示する
		void editingControl_DoubleClick(object sender, EventArgs e)
		{
			//消費税入力画面
			using (var formSearchTax = FormSearchBase.createSearchTax(_taxType, true))
			{
				formSearchTax.idSelected += formSearchTax_IDSelected;
				formSearchTax.ShowDialog(this);
			}
		}
		private void settingTax(FarPoint.Win.Spread.SheetView spread, int id)
		{
			// Writes to whichever cell is active on the given sheet.
			spread.ActiveCell.Value = id;
		}
	}
}
