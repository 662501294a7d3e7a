/*
 * Lets the user enter a month and a day in two numeric boxes, with a small DateTimePicker behind
 * them that serves as a calendar drop-down. Call initializeControls with a year first: it limits
 * the picker to that year's term and loads the period rows that YMD and SearchDate read. Until
 * then the period table is empty and YMD returns null. Pressing Space or clicking a box's side
 * button runs SearchDate, which moves the picker to the typed date and opens it. Picking a date
 * copies the month and day back into the boxes, and CloseUp puts focus back on the box that opened
 * the calendar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;

namespace WELSAVO.KouekiZaimu6.Ctl
{
	/// <summary>
	/// 月日の入力を行います。
	/// </summary>
	public partial class UcDate_MD : UserControl,ISupportInitialize
	{
		/// <summary>
		/// 値が変更された時点で発生するイベントのデリゲートです。
		/// </summary>
		public delegate void SelectedDateEventHandler(object sender, SelectedDateEventArgs e);

		/// <summary>
		/// 値が変更された時点で発生します。
		/// </summary>
		public event SelectedDateEventHandler ValueChanged;
		/// <summary>
		/// 選択された値を日付型(Date)で取得・設定を行います。
		/// </summary>
		[Browsable(false), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime? YMD
		{
			// Returns null unless the year is positive, period rows are loaded, and both boxes
			// hold non-zero values. Otherwise it passes the year, month and day to FncZ.RetYMD,
			// together with the span covered by all period rows.
			get
			{
				if (_Year > 0)
				{
					if (m集計期間DataTable.Any())
					{
						if (Nz.Replace(gcNumberMonth.Value, 0).ToInt32() != 0 && Nz.Replace(gcNumberDay.Value, 0).ToInt32() != 0)
						{
							// Earliest start and latest end across every row, whatever its
							// TermType.
							var StartDate = m集計期間DataTable.OrderBy(x => x.StartDate).First().StartDate;
							var EndDate = m集計期間DataTable.OrderByDescending(x => x.EndDate).First().EndDate;
							return FncZ.RetYMD(_Year, Nz.Replace(gcNumberMonth.Value, 0).ToInt32(), Nz.Replace(gcNumberDay.Value, 0).ToInt32(), StartDate, EndDate);
						}
						else
						{
							return null;
						}
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;
				}
			}
			// Null clears both boxes and leaves the picker unchanged. The picker's handler is
			// detached during the assignment so this programmatic set does not raise ValueChanged
			// through dateTimePicker_ValueChanged. DateTimePicker throws if the value lies outside
			// MinDate..MaxDate.
			set
			{
				if (!value.HasValue)
				{
					gcNumberMonth.Value = null;
					gcNumberDay.Value = null;
				}
				else
				{
					gcNumberMonth.Value = value.Value.Month;
					gcNumberDay.Value = value.Value.Day;
					dateTimePicker.ValueChanged -= new EventHandler(dateTimePicker_ValueChanged);
					dateTimePicker.Value = value.Value;
					dateTimePicker.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
				}
			}
		}

		/// <summary>
		/// 月の入力を行います。
		/// </summary>
		public int? Month
		{
			get
			{
				return gcNumberMonth.Value == null ? (int?)null : Nz.Replace(gcNumberMonth.Value, 0).ToInt32();
			}
			set
			{
				gcNumberMonth.Value = value == null ? (decimal?)null : (decimal)value;
			}
		}
		/// <summary>
		/// 日の入力を行います。
		/// </summary>
		public int? Day
		{
			get
			{
				return gcNumberDay.Value == null ? (int?)null : Nz.Replace(gcNumberDay.Value, 0).ToInt32();
			}
			set
			{
				gcNumberDay.Value = value == null ? (decimal?)null : (decimal)value;
			}
		}
		/// <summary>
		/// フォントを設定します。
		/// </summary>
		[Browsable(false)]
		public Font FontSet
		{
			set
			{
				this.gcNumberMonth.Font = value;
				this.gcNumberDay.Font = value;
				this.label10.Font = value;
				this.label11.Font = value;
			}
		}


		private DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();
		private bool _IsMonth;
		private int _Year = 2000;
		DateTime _termStart, _termEnd;

		/// <summary>
		/// 月日の入力を行います。
		/// </summary>
		public UcDate_MD()
		{
			InitializeComponent();
		}

		public void initializeControls(short y)
		{
			_Year = y;
			using (var da = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
			{
				using (var dt = new DsWELSAVO_SYS_CFG.DBInfoDataTable())
				{
					da.FillByYear(dt, y);

					// First() throws InvalidOperationException when no row exists for the year.
					_termStart = dt.First().StartDate;
					_termEnd = dt.First().EndDate;
				}
			}

			dateTimePicker.MinDate = _termStart;
			dateTimePicker.MaxDate = _termEnd;

			using (var da = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
			{
				da.FillByYear(m集計期間DataTable, y);
			}
		}

		void System.ComponentModel.ISupportInitialize.BeginInit()
		{
		}


		void System.ComponentModel.ISupportInitialize.EndInit()
		{
		}

		/// <summary>
		/// Moves the picker only if both boxes are non-zero and a Month-type period row starts in
		/// the typed month with the day inside its start-to-end day range. The year comes from that
		/// row. For example, month 4, day 15 and a row running 2022-04-01..2022-04-30 give
		/// 2022-04-15. Otherwise the picker keeps its previous date. Alt+Down then opens its
		/// calendar.
		/// </summary>
		private void SearchDate() 
		{
			dateTimePicker.ValueChanged -= new EventHandler(dateTimePicker_ValueChanged);

			int iM = Nz.Replace(gcNumberMonth.Value, 0).ToInt32();
			int iD = Nz.Replace(gcNumberDay.Value, 0).ToInt32();
			int iY = dateTimePicker.Value.Year;

			if (iM != 0)
			{
				if (iD != 0)
				{
					int m = Nz.Replace(gcNumberMonth.Value, 4).ToInt32();
					int d = Nz.Replace(gcNumberDay.Value, 1).ToInt32();
					int y = 0;
					if(m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Month && x.StartDate.Month == m).Any())
					{
						var _m集計期間 = m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Month && x.StartDate.Month == m).First();
						if (_m集計期間.StartDate.Day <= d && d <= _m集計期間.EndDate.Day)
						{
							y = _m集計期間.StartDate.Year;
							dateTimePicker.Value = new DateTime(y, m, d);
						}
					}
				}
			}

			dateTimePicker.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);

			dateTimePicker.Select();
			SendKeys.SendWait("%{DOWN}");
		}

		/// <summary>
		/// Lowers the day box's maximum to the length of the chosen month and clamps a day that is
		/// too large. When the term spans two calendar years, months up to the end month count as
		/// the next year. For example, with a 2022-04..2023-03 term and _Year 2022, month 2 uses
		/// 2023, so the month has 28 days and a day of 30 becomes 28.
		/// </summary>
		private void gcNumberMonth_ValueChanged(object sender, EventArgs e)
		{
			if (gcNumberMonth.Value != null && 0 < (decimal)gcNumberMonth.Value
				&& 0 < _Year)
			{
				int iY = _Year;
				int iM = ((decimal)gcNumberMonth.Value).ToInt32();

				if (_termStart.Year < _termEnd.Year)
				{
					//年度終了月以下の月のとき、年をインクリメントする
					if((decimal)gcNumberMonth.Value <= _termEnd.Month)
					{
						iY++;
					}
				}
				//日の最大値を計算する
				int iM_D = System.DateTime.DaysInMonth(iY, iM);
				if (gcNumberDay.Value != null && (decimal)gcNumberDay.Value > iM_D)
				{
					gcNumberDay.Value = iM_D;
				}
				gcNumberDay.MaxValue = iM_D;
			}

			// The event is raised only when the user is editing this box, not when the value is
			// set in code.
			if (this.ActiveControl == gcNumberMonth)
			{
				if (ValueChanged != null) { ValueChanged(this, new SelectedDateEventArgs()); }
			}
		}

		private void gcNumberDay_ValueChanged(object sender, EventArgs e)
		{
			if (this.ActiveControl == gcNumberDay)
			{
				if (ValueChanged != null) { ValueChanged(this, new SelectedDateEventArgs()); }
			}
		}

		private void gcNumberMonth_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Space)
			{
				_IsMonth = true;
				SearchDate();
			}
		}

		private void symbolButtonMonth_Click(object sender, EventArgs e)
		{
			_IsMonth = true;
			SearchDate();
		}

		private void gcNumberDay_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Space)
			{
				_IsMonth = false;
				SearchDate();
			}
		}

		private void symbolButtonDay_Click(object sender, EventArgs e)
		{
			_IsMonth = false;
			SearchDate();
		}

		/// <summary>
		/// Every picker change that reaches this handler raises ValueChanged, after both boxes have
		/// been updated.
		/// </summary>
		private void dateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			gcNumberMonth.Value = dateTimePicker.Value.Month;
			gcNumberDay.Value = dateTimePicker.Value.Day;

			if (ValueChanged != null) { ValueChanged(this, new SelectedDateEventArgs()); }
		}

		/// <summary>
		/// DateTimePickerのCloseUpイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dateTimePicker_CloseUp(object sender, EventArgs e)
		{
			// _IsMonth records which box opened the calendar.
			if (_IsMonth)
			{
				gcNumberMonth.Select();
			}
			else
			{
				gcNumberDay.Select();
			}
		}

		/// <summary>
		/// DateTimePickerのDropDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dateTimePicker_DropDown(object sender, EventArgs e)
		{
			// When the calendar opens, the boxes are overwritten with the picker's date. If
			// SearchDate found no matching period, they show the picker's previous date instead of
			// what was typed.
			gcNumberMonth.Value = dateTimePicker.Value.Month;
			gcNumberDay.Value = dateTimePicker.Value.Day;
		}
	}
}
