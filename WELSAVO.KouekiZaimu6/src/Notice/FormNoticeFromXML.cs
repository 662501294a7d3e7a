using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;
using GrapeCity.Win.MultiRow;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Notice
{
	public partial class FormNoticeFromXML : Form
	{
		public FormNoticeFromXML()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds the BindingSource filter from the unread checkbox; hidden notices are always
		/// excluded, so the filter is either "hide = 0" or "is_read = '未' AND hide = 0".
		/// </summary>
		private void filter()
		{
			string filter = string.Empty;
			filter = checkBoxNonReadOnly.Checked ? "is_read = '未'" : string.Empty;
			if (!string.IsNullOrEmpty(filter)) filter += " AND ";
			filter += "hide = 0";
			cFInfomatiionBindingSource.Filter = filter;
		}

		private void formatGcDateTimeCell()
		{
			Template template = gcMultiRow1.Template;

			// An error on the date cell is shown to the user and the rest of the form still loads.
			Action<string> formatGcDateTimeCellAction = (strGcDateTimeCellName) =>
			{
				try
				{
					GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell gcDateTimeCell = template.Row.Cells[strGcDateTimeCellName] as GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell;
					Common.GcMultiRowMethods.FormatGcDateTimeCell(gcDateTimeCell);
				}
				catch (Exception ex)
				{
					Common.MessageDialog.ShowError(ex.Message);
				}
			};

			formatGcDateTimeCellAction("gcDateCell1");

			// The template is assigned back so the grid picks up the changed cell format.
			gcMultiRow1.Template = template;
		}
		private void FormNotice_Load(object sender, EventArgs e)
		{
			formatGcDateTimeCell();

			// The checkbox is set after the data is loaded, so the filter its CheckedChanged
			// handler applies has rows to act on.
			this.dsCFInfomation.ReadXml(Path.Combine(Application.StartupPath, Common.ConstSystem.KZ_INFOMATION_XML));

			this.cFInfomatiionBindingSource.Sort = "occurrence_date desc";

			checkBoxNonReadOnly.Checked = Properties.Settings.Default.FrmNotice_NonReadOnly;

			filter();
		}

		private void gcMultiRow1_CellContentClick(object sender, CellEventArgs e)
		{
			// Negative row indexes are header clicks and are ignored.
			if (-1 < e.RowIndex)
			{
				GcMultiRow gcmRow = sender as GcMultiRow;
				SectionCell sectionCell = gcmRow.Rows[e.RowIndex].Cells[e.CellIndex];
				if (sectionCell is LinkLabelCell)
				{
					var txtURL = (gcmRow[e.RowIndex, "labelCell_url"] as LabelCell).Value.ToString();
					if (!string.IsNullOrEmpty(txtURL)) Process.Start(txtURL);

					// "未" in is_read marks a notice unread; an empty string marks it read.
					if ((gcmRow[e.RowIndex, "labelCell_is_read"] as LabelCell).Value.ToString() == "未")
					{
						LabelCell labelCellManageNo = gcmRow[e.RowIndex, "labelCell_manage_no"] as LabelCell;
						// A missing manage number becomes 0, which matches no notice unless one
						// has that number.
						int manage_no = Nz.Replace(labelCellManageNo.Value, 0).ToInt32();
						var notices = from x in dsCFInfomation.Notice where x.manage_no == manage_no select x;
						foreach (DsCFInfomation.NoticeRow notice in notices)
						{
							if (notice.is_read == "未")
							{
								gcmRow[e.RowIndex, "labelCell_is_read"].Value = "";
								notice.is_read = string.Empty;
								// AcceptChanges keeps the edit from showing as pending before the
								// file is rewritten.
								notice.AcceptChanges();

								this.dsCFInfomation.WriteXml(Path.Combine(Application.StartupPath, Common.ConstSystem.KZ_INFOMATION_XML));
								// Only the first unread row with this manage number is marked
								// read, and the file is written once.
								return;
							}
						}
					}
				}
			}
		}

		private void checkBoxNonReadOnly_CheckedChanged(object sender, EventArgs e)
		{
			filter();
		}

		private void FormNotice_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The checkbox state is saved here for the next load.
			Properties.Settings.Default.FrmNotice_NonReadOnly = checkBoxNonReadOnly.Checked;
		}

		private void btnReadAll_Click(object sender, EventArgs e)
		{
			if (Common.MessageDialog.ShowQuestion("通知を全て既読にします。\r\n宜しいですか？"))
			{
				// Hidden notices are left as they are, matching what the grid shows.
				var notices = from x in dsCFInfomation.Notice where x.hide == false && x.is_read == "未" select x;
				foreach (DsCFInfomation.NoticeRow notice in notices)
				{
					notice.is_read = string.Empty;
					notice.AcceptChanges();
				}
				this.dsCFInfomation.WriteXml(Path.Combine(Application.StartupPath, Common.ConstSystem.KZ_INFOMATION_XML));
			}
		}
	}
}
