/*
 * Provides the opening-balance entry form. It shows left and right money columns in a multi-row
 * grid, loaded for the selected segment and Configuration.Year. Loading sets the term type to
 * Start and enters Init mode, which clears the grid. Revise mode fills it, disables money cells on
 * rows with no account on that side, and recalculates the footer totals. Each cell edit sets
 * HasModified and recalculates the edited side. The CanProcessEvent flag keeps CalcTotal from
 * running during binding or while it is already running. The register key and printing both go
 * through the base class's Save. Printing offers to save unsaved edits first, because the report
 * reads its rows from the database again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Report.ARpt;
using GrapeCity.Win.MultiRow;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.MentZandaka
{
	/******************************************************************/
	/*                                                                */
	/*  FormStartBalance.cs                                           */
	/*  （名　称）開始残高登録処理                                    */
	/*  （機　能）開始残高の登録／修正                                */
	/*                                                                */
	/******************************************************************/
	public partial class FormStartBalance2 : FormMentZandakaBase2
	{
		/// <summary>
		/// 開始残高組替
		/// </summary>
		/// <param name="stProc">処理の名称</param>
		public FormStartBalance2(string stProc) : base(stProc)
		{
			InitializeComponent();

			this.Text = stProc;
		}

		/// <summary>
		/// フォームのロードイベント
		/// </summary>
		/// <param name="sender">イベントの発生元コントロール</param>
		/// <param name="e">イベントの引数</param>
		private void FormStartBalance_Load(object sender, EventArgs e)
		{
			// Set first, so _termType already holds Start when InitializeForm and the later calls
			// run.
			_termType = TermType.Start;

			InitializeForm();

			InitiarizeMultiRow(gcMultiRow1);

			// Init mode leaves the grid unbound. Data appears only once the base class switches to
			// Revise mode.
			AlterMode(MoveModeType.Init);

			UseFlgOnZ();
		}

        /// <summary>
        /// セルの値が変わったら計算して反映
        /// </summary>
        /// <param name="sender">イベントの発生元コントロール</param>
        /// <param name="e">イベントの引数</param>
        private void gcMultiRow1_CellValueChanged(object sender, CellEventArgs e)
        {
            // This flag is what PrintReport checks to ask about saving before printing.
            HasModified = true;

            // Passing the edited cell's name limits recalculation to that side's total, plus the
            // difference footer.
            CalcTotal(e.CellName);
        }
		#region プライベートメソッド

		/// <summary>
		/// データソースの取得
		/// </summary>
		/// <returns>データソース</returns>
		private DsStartBalance.usp_GetKStartBalanceDataTable GetDataSource()
		{
			DsStartBalance.usp_GetKStartBalanceDataTable dt = new DsStartBalance.usp_GetKStartBalanceDataTable();

			using(Data.DsStartBalanceTableAdapters.usp_GetKStartBalanceTableAdapter ta = new Data.DsStartBalanceTableAdapters.usp_GetKStartBalanceTableAdapter())
			{
				// The stored procedure is called with the selected segment value (passed through
				// Nz.Replace with 0) and the configured year.
				ta.Fill(dt, Nz.Replace(ucComboSegItem1.SelectedValue, 0).ToInt32(), Configuration.Year);
			}
			return dt;
		}

		/// <summary>
		/// 画面の初期化
		/// </summary>
		private void Fill()
		{
			// With the flag off, CalcTotal returns at once, so binding the data and adjusting
			// cells does not trigger totals on a half-loaded grid.
			CanProcessEvent = false;

			gcMultiRow1.DataSource = GetDataSource();

            for(int i = 0; i < gcMultiRow1.Rows.Count; i++)
            {
                // A DBNull inner code means that side of the row holds no account, so its money
                // cell is made unselectable and disabled. FormKeyDown reads this Enabled state to
                // skip such cells.
                if(gcMultiRow1.GetValue(i, "labelCellInnerCodeL") == DBNull.Value)
                {
                    gcMultiRow1[i, "gcNumberCellMnyL"].Selectable = false;
                    gcMultiRow1[i, "gcNumberCellMnyL"].Enabled = false;
                }
                if(gcMultiRow1.GetValue(i, "labelCellInnerCodeR") == DBNull.Value)
                {
                    gcMultiRow1[i, "gcNumberCellMnyR"].Selectable = false;
                    gcMultiRow1[i, "gcNumberCellMnyR"].Enabled = false;
                }
            }
			CanProcessEvent = true;

			// An empty name recalculates both sides. This call is made only after the flag is back
			// on, or CalcTotal would do nothing.
			CalcTotal("");
		}

		/// <summary>
		/// 印刷処理
		/// </summary>
		/// <returns></returns>
		private ArptStartBalance GetReport()
		{
			// The report is built from a fresh database query, not from the grid, which is why
			// unsaved edits must be saved before printing.
			ArptStartBalance rpt = new ArptStartBalance();

			DsStartBalance.usp_GetKStartBalanceDataTable dt = GetDataSource();

			rpt.DataSource = dt;

			rpt.RecordCount = dt.Rows.Count;

			rpt.SegName = ucComboSegItem1.TopSegFormalName;

			rpt.SubSegName = ucComboSegItem1.Text;

			return rpt;
		}

		/// <summary>
		/// ファンクションボタンが押された時のイベント
		/// </summary>
		/// <param name="stKeyCaption"></param>
		protected override void FKeyClicked(string stKeyCaption)
		{
			// The base class handles the shared keys first. Only the register key is handled here.
			base.FKeyClicked(stKeyCaption);

			if(stKeyCaption == "登　録")
			{
				// Validate commits the cell being edited into the grid, so Save sees its value.
				this.Validate();

				if(Save(gcMultiRow1, "KStartBalance") == true)
				{
					// After a successful save, the form goes back to Init mode, which clears the
					// grid.
					AlterMode(MoveModeType.Init);
				}
			}
		}

		/// <summary>
		/// モードの変更
		/// </summary>
		/// <param name="Mode">モードタイプ</param>
		protected override void AlterMode(MoveModeType Mode)
		{
			base.AlterMode(Mode);

			switch(Mode)
			{
				case MoveModeType.Init:

					// Unbinds the grid and clears any read-only state left by a locked year.
					gcMultiRow1.DataSource = null;
					gcMultiRow1.ReadOnly = false;
					break;
				case MoveModeType.Revise:
					
					Fill();

					// Cleared after Fill, so loading the data is not treated as an unsaved edit.
					HasModified = false;
					
					// For a locked year, the first function-key button is disabled and the grid is
					// made read-only, so the balances can be viewed but not changed.
					if(Configuration.IsLockYear(Nz.Replace(ucComboSegItem1.SelectedValue, 0).ToInt32()) == true)
					{
						gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
						this.gcMultiRow1.ReadOnly = true;
					}
					gcMultiRow1.Focus();
					
					break;
			}
		}

		/// <summary>
		/// 印刷処理
		/// </summary>
		/// <param name="IsPreview">印刷プレビューかどうか</param>
		protected override void PrintReport(bool IsPreview)
		{
			// If the user declines, or the save fails, printing is cancelled.
			if(this.HasModified == true)
			{
				if(MessageDialog.ShowQuestion("印刷を行う前にデータを保存します。宜しいですか？") == false)
				{
					return;
				}
				if(Save(gcMultiRow1, "KStartBalance") == false)
				{
					return;
				}
			}

			using(FormARptViewer frm = new FormARptViewer())
			{
				frm.Text = "科目開始残高";

				using(ArptStartBalance rpt = GetReport())
				{
					// Only reports that implement IReportWithProgressBar get this form as their
					// owner.
					IReportWithProgressBar progressReport = rpt as IReportWithProgressBar;
					if(progressReport != null)
					{
						progressReport.OwnerForm = this;
					}

					frm.IsPreview = IsPreview;
					frm.rpt = rpt;
					frm.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// フォームキーダウンイベントから呼ばれるメソッドをオーバーライド
		/// </summary>
		/// <param name="sender">イベントの発生元コントロール</param>
		/// <param name="e">イベントの引数</param>
		protected override void FormKeyDown(object sender, KeyEventArgs e)
		{
			// Acts only when Enter is pressed while a numeric cell editor is active. Every other
			// key falls through.
			if(!(this.ActiveControl is GrapeCity.Win.MultiRow.InputMan.GcNumberEditingControl)) return;

			if(e.KeyCode != Keys.Return) return;

            // On the last row, Enter jumps to row 0 of the other money column (left to right,
            // right to left).
            if(gcMultiRow1.CurrentRow.Index == gcMultiRow1.RowCount - 1)
            {
                if(gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyL")
                {
                    gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyR");
                }
                else if(gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyR")
                {
                    gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyL");
                }
            }
            else
            {
                // Otherwise it checks the next row. If that row's cell on the same side is
                // disabled, the cursor jumps to row 0 of the other column. For example, editing
                // the left column on row 3 when row 4's left cell is disabled moves the cursor to
                // row 0, right column. An enabled next cell leaves the grid's normal Enter
                // handling alone.
                Row row = gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index + 1];

                if(gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyL")
                {
                    if(row.Cells["gcNumberCellMnyL"].Enabled == false)
                    {
                        gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyR");
                    }
                }
                else if(gcMultiRow1.CurrentCell.Name == "gcNumberCellMnyR")
                {
                    if(row.Cells["gcNumberCellMnyR"].Enabled == false)
                    {
                        gcMultiRow1.CurrentCellPosition = new CellPosition(0, "gcNumberCellMnyL");
                    }
                }
            }
			return;
		}

        /// <summary>
        /// 合計金額を計算
        /// </summary>
        /// <param name="stCellName">変更のあったセルの名前</param>
        protected override void CalcTotal(string stCellName)
        {
            // Turning the flag off while computing stops the footer writes below from re-entering
            // this method. Every exit path must turn it back on.
            if(CanProcessEvent == false) return;
            CanProcessEvent = false;

            decimal cur, tbef;

            // The left total adds only rows with a non-zero amount whose labelCellSikinSyuusiL
            // flag is true. For example, rows of 100 (flag true) and 50 (flag false) give 100.
            if(stCellName == "gcNumberCellMnyL" || stCellName == "")
            {
                cur = 0;
                for(int r = 0; r < gcMultiRow1.Rows.Count; r++)
                {
                    if(Nz.DBNullReplace(gcMultiRow1.GetValue(r, "gcNumberCellMnyL"), 0).ToDecimal() != 0
                        && System.Convert.ToBoolean(gcMultiRow1.GetValue(r, "labelCellSikinSyuusiL")))
                    {
                        cur += System.Convert.ToDecimal(gcMultiRow1.GetValue(r, "gcNumberCellMnyL"));
                    }
                }

                // A total over 99,999,999,999 shows a warning and returns, leaving the old footer
                // values as they were, and the right side is not calculated.
                if(99999999999 < cur)
                {
                    MessageDialog.ShowExclamation("金額が許容値(99,999,999,999)を超えています");
                    CanProcessEvent = true;
                    return;
                }

                gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalLS"].Value = cur;
            }
            // tbef collects right-side amounts whose labelCellKamokuIDR starts with "C". It counts
            // these whether or not their labelCellSikinSyuusiR flag is set.
            tbef = 0;
            if(stCellName == "gcNumberCellMnyR" || stCellName == "")
            {
                cur = 0;
                for(int r = 0; r < gcMultiRow1.Rows.Count; r++)
                {
                    // Example: a right row of 30 with the flag true, and a row of 20 with the flag
                    // false and an ID starting with "C". TotalRS becomes 30 and BefN becomes 20.
                    if(Nz.DBNullReplace(gcMultiRow1.GetValue(r, "gcNumberCellMnyR"), 0).ToDecimal() != 0)
                    {
                        if(System.Convert.ToBoolean(gcMultiRow1.GetValue(r, "labelCellSikinSyuusiR")))
                        {
                            cur += System.Convert.ToDecimal(gcMultiRow1.GetValue(r, "gcNumberCellMnyR"));
                        }
                        if(gcMultiRow1.GetValue(r, "labelCellKamokuIDR").ToString().Substring(0, 1) == "C")
                        {
                            tbef += System.Convert.ToDecimal(gcMultiRow1.GetValue(r, "gcNumberCellMnyR"));
                        }
                    }
                }

                // Same limit check as the left side. The right footers keep their previous values
                // when it fails.
                if(99999999999 < cur)
                {
                    MessageDialog.ShowExclamation("金額が許容値(99,999,999,999)を超えています");
                    CanProcessEvent = true;
                    return;
                }

                gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalRS"].Value = cur;
                gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellBefN"].Value = tbef;
            }
            // The difference is always recalculated from the two footer totals, even when only one
            // side changed. With the examples above, gcNumberCellBef is 100 - 30 = 70.
            gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellBef"].Value = System.Convert.ToDecimal(gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalLS"].Value) - System.Convert.ToDecimal(gcMultiRow1.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellTotalRS"].Value);

            CanProcessEvent = true;
        }

		#endregion
	}
}
