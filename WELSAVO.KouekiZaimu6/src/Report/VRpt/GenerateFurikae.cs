/*
 * Builds the slip report object by filling a slip data table, filtering and sorting it, and
 * handing it to a VrptFurikae control. The parameterless constructor picks the Excel template, and
 * the two public constructors either take a filled table or take the date, calc-ID, segment and
 * slip-number inputs for a later query. GetReport queries the database only when the table is
 * still empty. It then copies segment names into each row, applies the slip-number RowFilter from
 * strFilterSlipNo via FilterView, and returns the configured control, or null when no rows remain.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
	/// <summary>
	/// 振替伝票
	/// </summary>
    internal sealed class GenerateFurikae : GenerateReportBase
	{
		/// <summary>
		/// Query and filter inputs set only by the second public constructor; with the first one
		/// they stay at their defaults, and null slip numbers add no filter.
		/// </summary>
		private DataTable _dtSubSegIds { get; set; }
		private string _strOrder { get; set; }
		private DateTime _slipDateS { get; set; }
		private DateTime _slipDateE { get; set; }
		private DataTable _dtCalcIds { get; set; }
		private int? _slipNoS { get; set; }
		private int? _slipNoE { get; set; }

        /// <summary>
        /// Builds a DataView RowFilter clause on 伝票番号 from whichever bounds are set, or an empty
        /// string when neither is.
        /// </summary>
        private string strFilterSlipNo
        {
            get
            {
                var value = string.Empty;
                // A comparison with a null int? is false, so a bound counts only when it has a
                // value above zero; for example S=5 and E=0 gives " 5 <= 伝票番号 ", and S=3 and E=9
                // gives an inclusive range.
                if (0 < _slipNoS && 0 < _slipNoE)
                {
                    value = string.Format(
                        " ({0} <= 伝票番号 AND 伝票番号 <= {1}) ",
                        _slipNoS, _slipNoE);
                }
                else if (0 < _slipNoS)
                {
                    value = string.Format(" {0} <= 伝票番号 ", _slipNoS);
                }
                else if (0 < _slipNoE)
                {
                    value = string.Format(" 伝票番号 <= {0} ", _slipNoE);
                }
                return value;
            }
        }

		/// <summary>
		/// データソース
		/// </summary>
		private Data.DsPrint.usp_SlipReportDataTable _datasource =
			new Data.DsPrint.usp_SlipReportDataTable();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GenerateFurikae()
		{
			// A template file in the xls folder beside the executable takes precedence; otherwise
			// the template embedded in the assembly is read by resource name.
			if (File.Exists(
				Application.StartupPath + "\\xls\\Furikae.xlsx"))
			{
				Designer.XlsPath =
					Path.Combine(
						Application.StartupPath + "\\xls",
						"Furikae.xlsx");
			}
			else
			{
				Designer.StreamPath =
				  "WELSAVO.KouekiZaimu6.Report.VRpt.Template.Furikae.xlsx";
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GenerateFurikae(Data.DsPrint.usp_SlipReportDataTable datasource, string strOrder)
			: this()
		{
			_datasource = datasource;
			_strOrder = strOrder;
			// Print options come from the corporation settings and the user settings, so callers
			// of this constructor cannot override them.
			_slipTemplateType = Configuration.RowMHoujin.伝票種類;
			_slipBottomWhiteOut = Properties.Settings.Default.SlipBottomWhiteOut;
			_isPrintZei = Configuration.RowMHoujin.PrintZeiFurikae ;
			_printTitle = Properties.Settings.Default.SlipReport_PrintTitle;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GenerateFurikae(DataTable dtSubSeg, DateTime slipDateS,
			DateTime slipDateE, DataTable dtCalcIds, int slipNoS, int slipNoE,
			string strOrder, int slipTemplateType, bool slipBottomWhiteOut, bool isPrintZei,string printTitle)
			: this()
		{
			_dtSubSegIds = dtSubSeg;
			_slipDateS = slipDateS;
			_slipDateE = slipDateE;
			_dtCalcIds = dtCalcIds;
			_slipNoS = slipNoS;
			_slipNoE = slipNoE;
			_strOrder = strOrder;
			_slipTemplateType = slipTemplateType;
			_slipBottomWhiteOut = slipBottomWhiteOut;
			_isPrintZei = isPrintZei;
			_printTitle = printTitle;
		}

		/// <summary>
		/// Print options copied onto the control in GetReport; each constructor sets them.
		/// </summary>
		private int _slipTemplateType;
		private bool _slipBottomWhiteOut;
		private bool _isPrintZei;
		private string _printTitle;

		/// <summary>
		/// Override
		/// </summary>
		/// <returns>Report</returns>
		public override IReport GetReport()
		{
			var userControl = new VrptFurikae();

			// データソースが空なら取得しなおす
			if (_datasource.Rows.Count == 0)
			{
				using (var ta =
					new Data.DsPrintTableAdapters.
						usp_SlipReportTableAdapter())
				{
					// The delegate's result is the row count from the fill; every caught error
					// shows a dialog, then clears any partly filled rows and returns 0, so the
					// table stays empty and no report is built.
					Func<int> func = delegate()
					{
						try
						{
							// データソース取得
							return ta.FillBySlipReportK(_datasource,
								_slipDateS, _slipDateE, _dtCalcIds, _dtSubSegIds);
						}
						catch (System.Data.SqlClient.SqlException ex)
						{
							// In SqlClient, number -2 is the client timeout, so a retry-later
							// message is shown instead of the raw error text.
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
						_datasource.Clear();
						return 0;
					};

					using (var formWaiting = new FormWaiting())
					{
						formWaiting.Description =
							"データを読み込んでいます。\r\nしばらくお待ちください。";
						// The query delegate is handed to the waiting form, which is shown
						// modally.
						formWaiting.Func = func;
						formWaiting.ShowDialog();
					}
				}

				// 部門を設定
				if (0 < _datasource.Rows.Count)
				{
					using (var ta = new Data.DsSegTableAdapters.
												QMasSubSegDspTableAdapter())
					{
						using (var dt = new Data.DsSeg.QMasSubSegDspDataTable())
						{
							ta.FillByActiveSeg(dt);
							// Names are taken from active segments only, and rows whose 事業区分ID has
							// no active match keep the names they already have.
							foreach (Data.DsPrint.usp_SlipReportRow row in _datasource)
							{
								if (dt.Where(x => x.ID == row.事業区分ID).Any())
								{
									row.事業区分名称 =
										dt.Where(x => x.ID == row.事業区分ID).First().名称;

									row.会計区分名称 =
										dt.Where(x => x.ID == row.事業区分ID).First().会計区分名;
								}
							}
						}
					}
				}
			}

			// A DataView is built even over an empty table; the count check after filtering
			// decides whether a report exists.
			var dv = new DataView(_datasource);
			dv = FilterView(dv);
			if (dv.Count > 0)
			{
				// _strOrder is used as a DataView sort expression, so it must name columns of the
				// slip table.
				dv.Sort = _strOrder;
				userControl.Designer = Designer;
				userControl.DataSource = dv;
				// The control receives the unfiltered table as well as the filtered, sorted view.
				userControl.slipDataTable = _datasource;
				userControl.Title = Title;
				userControl.DocumentName = Title;
				userControl.slipTemplateType = _slipTemplateType;
				userControl.slipBottomWhiteOut = _slipBottomWhiteOut;
				userControl.isPrintZei = _isPrintZei;
				userControl.printTitle = _printTitle;
				return userControl;
			}
			// Callers get null when the filter leaves no rows and must treat that as nothing to
			// print.
			return null;
		}

		private DataView FilterView(DataView dv)
		{
			// Clauses are joined with " AND " and the trailing joiner is cut off, so the single
			// slip-number clause comes out unchanged; an empty filter shows every row.
			var strRowFilter = "";
			if (strFilterSlipNo.Length > 0)
			{
				strRowFilter = strRowFilter + strFilterSlipNo + " AND ";
			}
			if (strRowFilter.Length > 0)
			{
				strRowFilter = strRowFilter.Substring(0,
					strRowFilter.Length - " AND ".Length);
			}
			dv.RowFilter = strRowFilter;

			return dv;
		}
	}
}
