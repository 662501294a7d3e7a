/*
 * Builds the budget statement report. The constructor stores the print options, many of them in
 * fields inherited from GenerateSettlementBase, and picks the template sheet from the report type.
 * GetReport fills a budget print table through a table adapter, running the fill inside a waiting
 * dialog. It then numbers, styles and filters the rows and passes a sorted view and the options to
 * a VrptBudgetPrint control. When notes are requested, it picks one of two budgets by date and
 * copies that segment's note into the control. It returns null when no rows are loaded or none
 * pass the filter.
 */
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
	using System.Linq;

	/// <summary>
	/// 予算書
	/// </summary>
    internal sealed class GenerateBudgetPrint : GenerateSettlementBase
	{
		/// <summary>
		/// Cast to byte when passed to the fill.
		/// </summary>
		private SegType _segType { get; set; }
		/// <summary>
		/// Budget IDs 1 and 2 go to the fill and are also compared to choose the budget whose note
		/// is printed.
		/// </summary>
		private int _budgetId1 { get; set; }
		private int _budgetId2 { get; set; }
		private int _budgetId3 { get; set; }
        private string _budgetName1 { get; set; }
        private string _budgetName2 { get; set; }
		private bool _moneyPrint { get; set; }
		private bool _printRemark { get; set; }
		/// <summary>
		/// Passed unchanged to the fill as the sub-segment ID table.
		/// </summary>
		private DataTable _dtSubSegIds { get; set; }
		private bool _thousandYen { get; set; }
		private bool _printNote { get; set; }
		private string _printHeaderBudgetName { get; set; }
		/// <summary>
		/// Converted from decimal once in the constructor and given to the control only when a
		/// report is returned.
		/// </summary>
		private float _marginLeft { get; set; }

        public GenerateBudgetPrint(
            PrintSettlementReport rpttype,
            SegType segType,
            int budgetId1,
			int budgetId2,
			int budgetId3,
            string budgetNm1,
            string budgetNm2,
            bool printKessai,
            int printKamoku,
            string printSegNameTop,
			string printSegNameBottom,
            string title,
            string printDateE,
            int kamokuSize,
            bool clearInside,
            bool moneyPrint,
            bool newLine,
            int sai,
            int kakoL,
			int kakoM,
            bool printRemark,
            string  sort,
            DataTable dtSubSegIds,
            int segId,
            bool thousandYen,
			bool printNote,
			string printHeaderBudgetName,
			decimal marginLeft)
        {
            _printSettlementReport = rpttype;
            _segType = segType;
            _budgetId1 = budgetId1;
			_budgetId2 = budgetId2;
			_budgetId3 = budgetId3;
            _budgetName1 = budgetNm1;
            _budgetName2 = budgetNm2;
            _printKessai = printKessai;
            _printKamoku = printKamoku;
            _printSegNameTop = printSegNameTop;
			_printSegNameBottom = printSegNameBottom;
            _title = title;
            _printDateE = printDateE;
            _kamokuSize = kamokuSize;
            _clearInside = clearInside;
            _moneyPrint = moneyPrint;
            _newLine = newLine;
            _sai = sai;
            _kakoL = kakoL;
			_kakoM = kakoM;
            _printRemark = printRemark;
            _sort = sort;
            _dtSubSegIds = dtSubSegIds;
            _segId = segId;
            _thousandYen = thousandYen;
			_printNote = printNote;
			_printHeaderBudgetName = printHeaderBudgetName;

			// Budget reports share the SettlementCF template; only the sheet differs by report
			// type.
			Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementCF.xlsx";

            if (rpttype == PrintSettlementReport.CF)
            {
                Designer.SheetName = "SettlementCF";
            }
            else
            {
                Designer.SheetName = "BudgetPL";
            }

			// Converting decimal to float can lose precision, but the value is only used as the
			// control's left margin.
			_marginLeft = (float)(float)marginLeft;
        }

		/// <summary>
		/// Override
		/// </summary>
		/// <returns>Report</returns>
		public override IReport GetReport()
		{
			var dt = new Data.DsPrint.usp_BudgetPrintDataTable();

			var userControl = new VrptBudgetPrint();

			using (var ta = new Data.DsPrintTableAdapters.usp_BudgetPrintTableAdapter())
			{
				// The fill is wrapped in a delegate and given to FormWaiting; dt is captured, so
				// any rows it loads are read after the dialog closes.
				Func<int> func = delegate()
				{
					try
					{
						// The two column arguments depend on report type: 7 and 8 for CF, 5 and 6
						// otherwise; the next-to-last flag is true when segId is 0.
						return ta.Fill(dt,
							(byte)_segType,
							_budgetId1,
							_budgetId2,
							_budgetId3,
							_clearInside,
							_kamokuSize,
							_printKamoku,
							_moneyPrint,
							_sai,
							(int)_printSettlementReport,
							_dtSubSegIds,
                            _printSettlementReport == PrintSettlementReport.CF ? 7 : 5,
                            _printSettlementReport == PrintSettlementReport.CF ? 8 : 6,
							_segId == 0,
							false);
					}
					catch (System.Data.SqlClient.SqlException ex)
					{
						// SqlException number -2 is a client timeout, so the user is asked to
						// retry later instead of seeing the raw message.
						if (ex.Number == -2)
						{
							MessageDialog.ShowError("データベースが応答していません。" +
								"2～3分後に再度実行してください。");
						}
						else
						{
							MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
						}
					}
					catch (Exception ex)
					{
						MessageDialog.ShowError("データの取得に失敗しました。" +
							"\r\n" + ex.Message);
					}
					// Any failure is already shown to the user; returning 0 leaves dt empty and
					// GetReport returns null.
					dt.Clear();
					return 0;
				};

				using (var formWaiting = new FormWaiting())
				{
					formWaiting.Description =
						"データを読み込んでいます。\r\nしばらくお待ちください。";
					formWaiting.Func = func;
					formWaiting.ShowDialog();
				}
			}

			// Covers both an empty result and the error path, where dt was cleared.
			if (dt.Rows.Count <= 0)
			{
				return null;
			}

			// Numbering is applied to large-level (大中小細 = 1) rows flagged AddNo = 1 before display
			// styling and filtering.
			AddNo2(dt, string.Format("大中小細 = {0} AND AddNo = 1", (int)1));

            // Money display styling uses the _kakoL and _kakoM settings and runs after numbering
            // but before the view is filtered.
            SetDspMoneyStyle(dt, _kakoL, _kakoM);

            var dv = new DataView(dt);
			// FilterView comes from the base class and may remove every row, in which case the
			// method returns null at the end.
			dv = FilterView(dv);

			if (dv.Count > 0)
			{
				// The sort expression is applied only after filtering, so it orders just the rows
				// that remain.
				dv.Sort = _sort;
				userControl.Designer = Designer;
				userControl.DataSource = dv;
				userControl.IsSyounin = _printKessai;
				userControl.ReportTitle = _title;
				userControl.printSegNameTop = _printSegNameTop;
				userControl.printSegNameBottom = _printSegNameBottom;
				userControl.newLine = _newLine;
				userControl.EndDate = _printDateE;
                userControl.budgetName1 = _budgetName1;
                userControl.budgetName2 = _budgetName2;
                userControl.printRemark = _printRemark;
				userControl.thousandYen = _thousandYen;
				userControl.printHeaderBudgetName = _printHeaderBudgetName;

				// The note lookup is reached only when at least one row passed the filter.
				if (_printNote)
				{
					// The note is taken from whichever of budget 1 or budget 2 has the later date;
					// 0 stays if neither is found.
					var budGetId = 0;

					using (var ta = new Data.DsBudgetTableAdapters.B予算TableAdapter())
					{
						using (Data.DsBudget.B予算DataTable yosanDataTable =
                            new Data.DsBudget.B予算DataTable())
						{
							// Only budgets of Configuration.Year are loaded, so a budget ID from
							// another year gets no date here.
							ta.FillByYear(yosanDataTable, Configuration.Year);

                            DateTime? dtDate1 = null;
                            // The first row with this ID and a non-null date supplies dtDate1;
                            // without one, dtDate1 stays null.
                            if (yosanDataTable.Where(x => x.BudGetID == _budgetId1 && !x.Is日付Null()).Any())
                            {
                                dtDate1 = yosanDataTable.Where(x => x.BudGetID == _budgetId1 && !x.Is日付Null()).First().日付;
                            }
                            DateTime? dtDate2 = null;
                            if (yosanDataTable.Where(x => x.BudGetID == _budgetId2 && !x.Is日付Null()).Any())
                            {
                                dtDate2 = yosanDataTable.Where(x => x.BudGetID == _budgetId2 && !x.Is日付Null()).First().日付;
                            }

                            // Comparing nullable dates is false when either side is null, so a
                            // missing date falls through to the ID comparison.
                            if (dtDate1 < dtDate2)
                            {
                                // When budget 2's date is later than budget 1's, budget 2 supplies
                                // the note.
                                budGetId = _budgetId2;
                            }
                            else if (dtDate2 < dtDate1)
                            {
                                budGetId = _budgetId1;
                            }
                            else
                            {
                                // Equal or missing dates: the larger budget ID is chosen, e.g. IDs
                                // 3 and 5 give 5.
                                budGetId = _budgetId1 < _budgetId2 ? _budgetId2 : _budgetId1;
                            }
						}
					}

                    // Segment budget rows are loaded for _segId and the configured year, so the
                    // note belongs to the printed segment.
                    using (var ta =
                        new Data.DsBudgetTableAdapters.B事業区分予算管理TableAdapter())
                    {
                        using (Data.DsBudget.B事業区分予算管理DataTable segBudgetTable =
                            new Data.DsBudget.B事業区分予算管理DataTable())
                        {
                            // Budget type 2 is used for CF reports and 1 for the others, matching
                            // the report chosen in the constructor.
                            ta.FillByYearSegIDBudGetType(segBudgetTable,
                                _segId,
                                (byte)(_printSettlementReport == PrintSettlementReport.CF ? 2 : 1),
                                Configuration.Year);

                            // Only a non-null note for the chosen budget is used; otherwise cyuuki
                            // is left as set by VrptBudgetPrint.
                            if (segBudgetTable.Where(
                                x => x.BudGetID == budGetId &&
                                    !x.Is注記Null()).Any())
                            {
                                userControl.cyuuki = segBudgetTable.Where(
                                    x => x.BudGetID == budGetId &&
                                        !x.Is注記Null()).First().注記;
                            }
                        }
                    }
				}

				// Title comes from the base class and is used for both the report title and the
				// document name.
				userControl.Title = Title;
				userControl.DocumentName = Title;
				userControl.marginLeft = _marginLeft;
				return userControl;
			}
			// Rows were loaded, but FilterView left none to print.
			return null;
		}
	}
}
