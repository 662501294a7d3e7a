/*
 * Fills the public-interest property statement workbook from the account master for the configured
 * year. Run loads the accounts, embeds the designer template, and writes the period end date. It
 * then writes large-account headings and lists middle-level account names under them, and closes a
 * second, untouched sheet before ending the report. Each middle-level list grows the template rows
 * beyond three as needed and spreads names containing a line break over two rows.
 */
using System;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
	using System.Data;
	using System.Linq;

	/// <summary>
	/// Report class.
	/// </summary>
	public sealed class VrptZaisan : KaikeiReportBase
	{
		/// <summary>
		/// Account master rows for Configuration.Year, loaded in Run before any Set call reads
		/// them.
		/// </summary>
		Data.DsKamoku.M科目DataTable m科目DataTable =
			new Data.DsKamoku.M科目DataTable();

		/// <summary>
		/// Initializes a new instance of the VrptZaisan class.
		/// </summary>
		public VrptZaisan()
		{
		}

		/// <summary>
		/// Run
		/// </summary>
		public override void Run()
		{
			// With NotInsert, variables do not insert rows by themselves, which is why
			// SetMiddleKamoku inserts rows explicitly.
			XlsReportCtrl = new JalvoRia.VBReport.CellReport();
			XlsReportCtrl.VarInsertMode =
				JalvoRia.VBReport.VarInsertMode.NotInsert;
			XlsReportCtrl.ExcelMode = true;

			using (var sr = GetDesignerStream())
			{
				if (sr == null)
				{
					ShowErrorDialog("デザイナファイルが見つかりません");
					return;
				}

				try
				{
					// データソース取得
					using (var ta = new Data.DsKamokuTableAdapters.
						M科目TableAdapter())
					{
						ta.FillByYear(m科目DataTable, Configuration.Year);
					}

					XlsReportCtrl.Report.Start();
					XlsReportCtrl.Report.Embed(sr);
					XlsReportCtrl.Page.Start(Designer.SheetName, "1");
					XlsReportCtrl.Page.Repeat(0);

					using (var f = new FormProgressBar())
					{
						f.ProgressMin = 0;
						f.ProgressStep = 1;
						f.Title = "レポート作成処理中";
						f.CancelButtonVisible = false;
						f.StartPosition = FormStartPosition.CenterScreen;
						f.Show();

						// EndDate fills the **Kikan variable.
						XlsReportCtrl.Cell("**Kikan").Value = EndDate;

						// The second argument wraps the heading name in parentheses.
						SetLargeKamoku("A10", true);
						SetLargeKamoku("A20", true);
						SetLargeKamoku("A30", false);
						SetLargeKamoku("A40", false);
						SetLargeKamoku("A50", false);
						SetMiddleKamoku("A10");
						SetMiddleKamoku("A30");
						SetMiddleKamoku("A40");
						SetMiddleKamoku("A50");

						SetLargeKamoku("B10", true);
						SetLargeKamoku("B20", true);
						SetMiddleKamoku("B10");
						SetMiddleKamoku("B20");

						XlsReportCtrl.Page.Next(false);
						XlsReportCtrl.Page.End();

						// This sheet is opened and closed with no cells written, so it is output
						// as the template has it.
						XlsReportCtrl.Page.Start("公益目的保有財産の明細", "1");
						XlsReportCtrl.Page.End();
						XlsReportCtrl.Report.End();
					}
				}
				catch (Exception ex)
				{
					// The report is closed on a best-effort basis; a second failure is only
					// written to the console, so the original error message still reaches the
					// user.
					try
					{
						XlsReportCtrl.Page.End();
						XlsReportCtrl.Report.End();
					}
					catch (Exception e)
					{
						Console.WriteLine(e.Message);
					}
					MessageDialog.ShowError(ex.Message);
				}
				finally
				{
                    if (DataSource != null)
						DataSource.Dispose();
				}
			}
		}

		/// <summary>
		/// Looks up the account by exact ID and writes its name to the **{ID}Large variable; with
		/// no match the cell is left as is.
		/// </summary>
		private void SetLargeKamoku(string kamokuId, bool isSetKako)
		{
			string kamokuName = string.Empty;
			foreach (var row in m科目DataTable.Where(
				x => x.科目ID == kamokuId))
			{
				kamokuName = row.名称;
				if (isSetKako)
					kamokuName = "(" + kamokuName + ")";
				XlsReportCtrl.Cell("**" + kamokuId + "Large").
					Value = kamokuName;
			}
		}

		private void SetMiddleKamoku(string kamokuId)
		{
			var pos = XlsReportCtrl.GetVarNamePos("**" + kamokuId + "Middle", 0);
			// Middle-level accounts match by substring, so "A10" also picks up IDs such as
			// "A1010", and each name containing CRLF counts twice because it takes two rows.
			var count = m科目DataTable.Where(
				x => x.科目ID.Contains(kamokuId) && x.大中小細 == (int)Common.LMSN.Middle).Count();
			foreach (var row in m科目DataTable.Where(
				x => x.科目ID.Contains(kamokuId) && x.大中小細 == (int)Common.LMSN.Middle))
			{
				if (row.名称.IndexOf("\r\n") > -1)
				{
					count++;
				}
			}
			// The template provides three rows; for example, five entries insert two rows below
			// the variable and format them from the row pushed down to pos.Y+3.
			if (count > 3)
			{
				XlsReportCtrl.RowInsert(pos.Y + 1, count - 3);
				for (int idx = 1; idx <= count - 3; idx++)
				{
					XlsReportCtrl.RowCopy(pos.Y + (count - 3) + 1, pos.Y + idx);
				}
			}

			// i is the row offset from the variable; a name "Y\r\nZ" writes Y at offset i and Z at
			// offset i+1.
			var i = 0;
			foreach (var row in m科目DataTable.Where(
				x => x.科目ID.Contains(kamokuId) && x.大中小細 == (int)Common.LMSN.Middle))
			{
				if (row.名称.IndexOf("\r\n") > -1)
				{
					var z = row.名称.IndexOf("\r\n");
					var s = row.名称.Substring(0, z);
					var s2 = row.名称.Substring(z + 2);
					XlsReportCtrl.Pos(pos.X, pos.Y + i).Value = s;
					XlsReportCtrl.Pos(pos.X, pos.Y + i + 1).Value = s2;
					i = i + 2;
				}
				else
				{
					XlsReportCtrl.Pos(pos.X, pos.Y + i).Value = row.名称;
					i++;
				}
			}
		}
	}
}
