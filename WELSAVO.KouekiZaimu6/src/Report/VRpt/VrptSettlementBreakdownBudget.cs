/*
 * Builds a budget breakdown report from a spreadsheet template. Run loads three lookup tables that
 * map column keys to accounting-division IDs and names, then picks a template sheet. It writes one
 * row per DataSource row: a multi-level item label, per-column amounts, running subtotals, date
 * cells and borders. When a page's row range fills, it moves to a new page. setHeader is called
 * once on each page after it is repeated; it fills the title cells and merges header cells so that
 * columns sharing a division appear under one label. segItems must be filled before Run, because
 * the sheet name and all marker positions come from its count.
 */
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsSeg;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
	public class VrptSettlementBreakdownBudget : KaikeiReportBase
	{
		/// <summary>
		/// Chooses which lookup maps a column key to a 会計区分ID: qMasSubSegDspDataTable for JigyoKbn,
		/// the group join table for JigyoGroup. For any other value, no per-column amounts or
		/// header merges are written; only the last two amount columns are filled.
		/// </summary>
		public SegType segType { get; set; }
		/// <summary>
		/// When true, a row whose 改頁 flag is set forces the next data row onto a new page.
		/// </summary>
		public bool newLine { get; set; }
		/// <summary>
		/// When true, "Sum" is appended to the template sheet name.
		/// </summary>
		public bool isSummaryStyle { get; set; }
		/// <summary>
		/// When true, amounts go through RowndDownLessThan1000yen and are divided by 1000, and the
		/// header unit reads thousands of yen.
		/// </summary>
		public bool thousandYen { get; set; }

		/// <summary>
		/// Filled in Run by FillByActiveSeg; used in Run and setHeader to resolve a segItems key
		/// (matched on ID) to its 会計区分ID.
		/// </summary>
		protected QMasSubSegDspDataTable qMasSubSegDspDataTable = new QMasSubSegDspDataTable();
		/// <summary>
		/// Supplies the 名称 for a 会計区分ID when setHeader writes division labels.
		/// </summary>
		protected M会計区分DataTable m会計区分DataTable = new M会計区分DataTable();

		/// <summary>
		/// Filled for Configuration.Year; resolves a GroupID to its 会計区分ID in JigyoGroup mode.
		/// </summary>
		protected Q会計区分join事業グループDataTable Q会計区分join事業グループDataTable = new Q会計区分join事業グループDataTable();

		/// <summary>
		/// One entry per amount column, in sheet order; column i reads field Money{i+1}. A Key
		/// equal to subTotal marks a subtotal column. The last two entries are written from
		/// AmountInside and AmountTotal instead of Money fields.
		/// </summary>
		public List<KeyValuePair<int, string>> segItems = new List<KeyValuePair<int, string>>();


		/// <summary>
		/// 明細様式の決算書明細書予算を出力します。
		/// </summary>
		public VrptSettlementBreakdownBudget()
		{
		}

		/// <summary>
		/// レポートを作成して表示する
		/// </summary>
		public override void Run()
		{
			//レポートコントロールを取得
			XlsReportCtrl = new CellReport();
			//name="**name"などで埋め込んだセットする場合の扱い方を指定
			XlsReportCtrl.VarInsertMode = VarInsertMode.文字列置換;
			// The embedded designer file is handled as an Excel workbook.
			XlsReportCtrl.ExcelMode = true;

			//レポート用の埋め込みExcelファイル（デザイナファイル）を取得し組み込む
			using (var designerStream = this.GetDesignerStream())
			{
				// This return happens before the try block, so no report is started and the
				// finally cleanup does not run.
				if (designerStream == null)
				{
					ShowErrorDialog("デザイナファイルが見つかりません");
					return;
				}

				try
				{
					// All three lookups are loaded before any page is built, because setHeader and
					// the row loop query them with First and expect matches.
					using (QMasSubSegDspTableAdapter taQMasSubSegDsp = new QMasSubSegDspTableAdapter())
					{
						taQMasSubSegDsp.FillByActiveSeg(this.qMasSubSegDspDataTable);
					}

					using (M会計区分TableAdapter taM会計区分 = new M会計区分TableAdapter())
					{
						taM会計区分.FillByActiveSeg(this.m会計区分DataTable);
					}

					using (Q会計区分join事業グループTableAdapter taQ会計区分join事業グループ = new Q会計区分join事業グループTableAdapter())
					{
						taQ会計区分join事業グループ.Fill(this.Q会計区分join事業グループDataTable, Configuration.Year);
					}

					// Start must precede Embed, and both must precede Page.Start.
					XlsReportCtrl.Report.Start();
					XlsReportCtrl.Report.Embed(designerStream);

					using (var progress = new FormProgressBar())
					{
						//初期化
						progress.ProgressMax = DataSource.Count;
						progress.ProgressMin = 0;
						progress.ProgressStep = 1;
						progress.Title = "レポート作成処理中";
						progress.CancelButtonVisible = false;
						progress.StartPosition = FormStartPosition.CenterScreen;
						progress.Show();

						// Offset of the current row from the first detail marker on the current
						// page; it is reset to 0 on every page break.
						int rowKey = 0;

						// For example, 5 segItems on A3 paper in summary style gives "Kbn5A3Sum";
						// the template must contain a sheet with exactly that name.
						string sheetName = $"Kbn{segItems.Count}";
						if (PaperType == (int)PrintPaperType.A3)	// A3
						{
							sheetName = $"Kbn{segItems.Count}A3";
						}
						if (this.isSummaryStyle)
						{
							sheetName += "Sum";
						}

						XlsReportCtrl.Page.Start(sheetName, "1");

						// Both branches repeat the page once; only the approval variant also fills
						// the approval block.
						if (IsSyounin)
						{
							XlsReportCtrl.Page.Repeat(1);
							this.MakeSyounin();
						}
						else
						{
							XlsReportCtrl.Page.Repeat(1);
						}
						// Marker positions are read from the first repeated page and reused for
						// every later page, so all pages share one layout.
						Point pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
						Point pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
						Point pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
						Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
						Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
						Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
						// Markers are numbered from 1, so column index i uses **Kingaku{i+1},
						// **KakoS{i+1} and **KakoE{i+1}.
						Point[] pointKingaku = new Point[this.segItems.Count];
						Point[] pointKakoS = new Point[this.segItems.Count];
						Point[] pointKakoE = new Point[this.segItems.Count];
						for (int i = 1; i <= pointKingaku.Count(); i++)
						{
							pointKingaku[i - 1] = XlsReportCtrl.GetVarNamePos($"**Kingaku{i}", 0);
							pointKakoS[i - 1] = XlsReportCtrl.GetVarNamePos($"**KakoS{i}", 0);
							pointKakoE[i - 1] = XlsReportCtrl.GetVarNamePos($"**KakoE{i}", 0);
						}

						// Draws the vertical separators for one row: left of the label, left of
						// each column's KakoS cell, and right of the last column. Each written row
						// gets these whatever its content.
						Action<int> SetRowRange = row =>
						{
							XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.細線, xlColor.Black);
							for (int i = 0; i < this.segItems.Count; i++)
							{
								XlsReportCtrl.Pos(pointKakoS[i].X, row).Attr.LineLeft(BorderStyle.細線, xlColor.Black);
							}
							XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.細線, xlColor.Black);
						};

						// With the approval block, capacity is MaxRow minus MinRow and the rows
						// between MaxRow and MaxRow2 are deleted. Without it, rows 0–6 are
						// collapsed to zero height and the range extends to MaxRow2. For example,
						// MinRow 10, MaxRow 40 and MaxRow2 45 give 30 rows with approval and 35
						// without.
						int maxRowCount = pointMaxRow.Y - pointMinRow.Y;
						if (this.IsSyounin)
						{
							XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, (pointMaxRow2.Y - pointMaxRow.Y));
						}
						else
						{
							XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
							maxRowCount = pointMaxRow2.Y - pointMinRow.Y;
						}

						// The header is set only after the rows have been deleted or hidden, so
						// setHeader looks up its markers in the final layout.
						setHeader();

						foreach (DataRowView drv in this.DataSource)
						{
							progress.PerformStep();
							Application.DoEvents();

							var dr = drv.Row as DsPrint.usp_BudgetBreakdownRow;

							bool doRowSeigen = false;

							// Later pages always use the no-approval layout and the longer MaxRow2
							// range, even when the first page had the approval block.
							if (maxRowCount <= rowKey)
							{
								XlsReportCtrl.Page.Next(true);
								XlsReportCtrl.Page.Repeat(1);
								XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
								maxRowCount = pointMaxRow2.Y - pointMinRow.Y;
								setHeader();
								rowKey = 0;
							}

							// The ten label levels are joined with full-width spaces, and null
							// levels become empty. A label's depth therefore shows as its count of
							// leading full-width spaces.
							string kamoku = (dr.IsKamokuName1Null() ? string.Empty : dr.KamokuName1) + "　"
									+ (dr.IsKamokuName2Null() ? string.Empty : dr.KamokuName2) + "　"
									+ (dr.IsKamokuName3Null() ? string.Empty : dr.KamokuName3) + "　"
									+ (dr.IsKamokuName4Null() ? string.Empty : dr.KamokuName4) + "　"
									+ (dr.IsKamokuName5Null() ? string.Empty : dr.KamokuName5) + "　"
									+ (dr.IsKamokuName6Null() ? string.Empty : dr.KamokuName6) + "　"
									+ (dr.IsKamokuName7Null() ? string.Empty : dr.KamokuName7) + "　"
									+ (dr.IsKamokuName8Null() ? string.Empty : dr.KamokuName8) + "　"
									+ (dr.IsKamokuName9Null() ? string.Empty : dr.KamokuName9) + "　"
									+ (dr.IsKamokuName10Null() ? string.Empty : dr.KamokuName10);
							if (0 <= kamoku.IndexOf("\r\n"))
							{
								int cr = kamoku.IndexOf("\r\n");
								int topFull = kamoku.IndexOf(kamoku.TrimStart().Substring(0, 1));
								var topKamoku = kamoku.Substring(0, cr);
								var underKamoku = string.Empty.PadLeft(topFull, '　') + kamoku.Substring(cr + 2).TrimEnd();
								kamoku = topKamoku + "\r\n" + underKamoku;
								// Marks the row as needing a taller row height, which costs one
								// row of page capacity.
								doRowSeigen = true;
							}
							XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + rowKey).Value = kamoku;

							// Running sum of consecutive amount columns that belong to the same
							// division. It is written into the next subTotal column and then
							// cleared; it stays null while no non-null amount has been added.
							decimal? kakoGokei = null;
							if (this.thousandYen) // 千円の場合
							{
								if (this.segType == SegType.JigyoKbn) // 事業区分の場合
								{
									int saveId = 0;
									// The last two columns are excluded here and written from
									// AmountInside and AmountTotal below.
									for (int i = 0; i < this.segItems.Count - 2; i++)
									{
										int id = 0;
										var seg = this.segItems[i];
										// A subtotal column takes the accumulated sum. If nothing
										// was accumulated, the cell is left empty.
										if (seg.Key == (int)Common.BreakdownBaseColIdType.subTotal) // 科目
										{
											if (kakoGokei != null)
											{
												XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = (decimal)kakoGokei;
												kakoGokei = null;
											}
											continue;
										}

										// If the division differs from the previous column's, the
										// pending sum is dropped, so a subtotal only covers its
										// own division. For example, div 1 = 100 and div 1 = 200
										// give 300 at the subtotal; if the second column were div
										// 2, only 200 would be written.
										id = this.qMasSubSegDspDataTable.Where(x => x.ID == this.segItems[i].Key).First().会計区分ID;
										if (saveId != id) kakoGokei = null;

										// DBNull amounts are neither written nor added, so an
										// all-null division leaves its subtotal blank.
										if (dr[$"Money{i + 1}"] != DBNull.Value)
										{
											if (kakoGokei == null) kakoGokei = 0;
											var kingaku = Nz.Replace(dr[$"Money{i + 1}"], 0m).ToDecimal();
											// The subtotal adds these converted per-column values,
											// so it equals the sum of the displayed thousands, not
											// a conversion of the raw total.
											kingaku = FncZ.RowndDownLessThan1000yen(kingaku) / 1000; // 千円単位にする
											XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = kingaku;
											kakoGokei += kingaku;
										}
										saveId = id;
									}
								}
								else if (this.segType == SegType.JigyoGroup) // 事業グループの場合
								{
									// Here the sum is not reset when the division changes. Instead
									// it is cleared after each column whose division has only one
									// row in the join table, so only groups that share a division
									// accumulate toward a subtotal.
									for (int i = 0; i < this.segItems.Count - 2; i++)
									{
										var seg = this.segItems[i];
										if (seg.Key == (int)Common.BreakdownBaseColIdType.subTotal) // 科目
										{
											if (kakoGokei != null)
											{
												XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = (decimal)kakoGokei;
												kakoGokei = null;
											}
											continue;
										}

										if (dr[$"Money{i + 1}"] != DBNull.Value)
										{
											if (kakoGokei == null) kakoGokei = 0;
											var kingaku = Nz.Replace(dr[$"Money{i + 1}"], 0m).ToDecimal();
											kingaku = FncZ.RowndDownLessThan1000yen(kingaku) / 1000; // 千円単位にする
											XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = kingaku;
											kakoGokei += kingaku;
										}

										// The lookup comes after the subtotal check, so subtotal
										// keys need no row in the join table. Every other key must
										// have one, or First throws.
										int id = this.Q会計区分join事業グループDataTable.Where(x => x.GroupID == this.segItems[i].Key).First().会計区分ID;
										// 事業グループに紐づく会計区分が1件しかない場合
										if (this.Q会計区分join事業グループDataTable.Where(x => x.会計区分ID == id).Count() == 1) kakoGokei = null;
									}
								}

								// The second-to-last and last amount markers receive AmountInside
								// and AmountTotal, converted in the same way as the other columns.
								if (!dr.IsAmountInsideNull())
									XlsReportCtrl.Pos(pointKingaku[pointKingaku.Length - 2].X, pointKingaku[pointKingaku.Length - 2].Y + rowKey).Value = FncZ.RowndDownLessThan1000yen(dr.AmountInside) / 1000;
								if (!dr.IsAmountTotalNull())
									XlsReportCtrl.Pos(pointKingaku[pointKingaku.Length - 1].X, pointKingaku[pointKingaku.Length - 1].Y + rowKey).Value = FncZ.RowndDownLessThan1000yen(dr.AmountTotal) / 1000;
							}
							else // 千円でない場合
							{
								if (this.segType == SegType.JigyoKbn) // 事業区分の場合
								{
									int saveId = 0;
									for (int i = 0; i < this.segItems.Count - 2; i++)
									{
										int id = 0;
										var seg = this.segItems[i];
										if (seg.Key == (int)Common.BreakdownBaseColIdType.subTotal) // 科目
										{
											if (kakoGokei != null)
											{
												// In yen mode, raw values are written, and
												// Nz.Replace turns the value into a decimal for the
												// running sum.
												XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = kakoGokei;
												kakoGokei = null;
											}
											continue;
										}

										id = this.qMasSubSegDspDataTable.Where(x => x.ID == this.segItems[i].Key).First().会計区分ID;
										if (saveId != id) kakoGokei = null;

										if (dr[$"Money{i + 1}"] != DBNull.Value)
										{
											if (kakoGokei == null) kakoGokei = 0;
											XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = dr[$"Money{i + 1}"];
											kakoGokei += Nz.Replace(dr[$"Money{i + 1}"], 0m).ToDecimal();
										}
										saveId = id;
									}
								}
								else if (this.segType == SegType.JigyoGroup) // 事業グループの場合
								{
									for (int i = 0; i < this.segItems.Count - 2; i++)
									{
										var seg = this.segItems[i];
										if (seg.Key == (int)Common.BreakdownBaseColIdType.subTotal) // 科目
										{
											if (kakoGokei != null)
											{
												XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = kakoGokei;
												kakoGokei = null;
											}
											continue;
										}

										if (dr[$"Money{i + 1}"] != DBNull.Value)
										{
											if (kakoGokei == null) kakoGokei = 0;
											XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + rowKey).Value = dr[$"Money{i + 1}"];
											kakoGokei += Nz.Replace(dr[$"Money{i + 1}"], 0m).ToDecimal();
										}

										int id = this.Q会計区分join事業グループDataTable.Where(x => x.GroupID == this.segItems[i].Key).First().会計区分ID;
										// 事業グループに紐づく会計区分が1件しかない場合
										if (this.Q会計区分join事業グループDataTable.Where(x => x.会計区分ID == id).Count() == 1) kakoGokei = null;
									}
								}

								if (!dr.IsAmountInsideNull())
									XlsReportCtrl.Pos(pointKingaku[pointKingaku.Length - 2].X, pointKingaku[pointKingaku.Length - 2].Y + rowKey).Value = dr.AmountInside;
								if (!dr.IsAmountTotalNull())
									XlsReportCtrl.Pos(pointKingaku[pointKingaku.Length - 1].X, pointKingaku[pointKingaku.Length - 1].Y + rowKey).Value = dr.AmountTotal;
							}
							// The row height is 27 for two-line labels. The capacity reduction
							// lasts until the next page break resets maxRowCount.
							if (doRowSeigen)
							{
								XlsReportCtrl.Pos(0, pointKamoku.Y + rowKey).RowHeight = 27;
								maxRowCount--;
							}
							// The same KakoS and KakoE values are written under every column, not
							// only the first.
							if (!dr.IsKakoSNull())
							{
								for (int i = 0; i < this.segItems.Count; i++)
								{
									XlsReportCtrl.Pos(pointKakoS[i].X, pointKakoS[i].Y + rowKey).Value = dr.KakoS;
								}
							}
							if (!dr.IsKakoENull())
							{
								for (int i = 0; i < this.segItems.Count; i++)
								{
									XlsReportCtrl.Pos(pointKakoE[i].X, pointKakoE[i].Y + rowKey).Value = dr.KakoE;
								}
							}
							// 罫線 holds border codes: "T" adds a thin top line. The range runs from
							// the first KakoS column to MaxCol, so the label column is not
							// included.
							if (!dr.Is罫線Null() && 0 <= dr.罫線.IndexOf("T"))
							{
								XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + rowKey, pointMaxCol.X, pointKamoku.Y + rowKey).Attr.LineTop(BorderStyle.細線, xlColor.Black);
							}
							// "B2" is checked before "B" because any string containing "B2" also
							// contains "B"; B2 draws a double bottom line.
							if (!dr.Is罫線Null() && 0 <= dr.罫線.IndexOf("B2"))
							{
								XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + rowKey, pointMaxCol.X, pointKamoku.Y + rowKey).Attr.LineBottom(BorderStyle.二重線, xlColor.Black);
							}
							else if (!dr.Is罫線Null() && 0 <= dr.罫線.IndexOf("B"))
							{
								XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + rowKey, pointMaxCol.X, pointKamoku.Y + rowKey).Attr.LineBottom(BorderStyle.細線, xlColor.Black);
							}
							SetRowRange(pointKamoku.Y + rowKey);

							// Adding maxRowCount pushes rowKey past capacity, so the next row
							// triggers Page.Next. This only happens when newLine is set.
							if (!dr.Is改頁Null() && dr.改頁 && this.newLine)
							{
								rowKey += maxRowCount;
							}

							rowKey++;
						}

						//罫線
						XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + rowKey, pointKakoS[0].X - 1, pointKamoku.Y + rowKey).Attr.LineTop(BorderStyle.細線, xlColor.Black);

						// The final page is closed without starting another one.
						XlsReportCtrl.Page.Next(false);
						XlsReportCtrl.Page.End();
					}

					XlsReportCtrl.Report.End();
				}
				catch (Exception ex)
				{
					//エラー時の処理
					//■エラーが起きたとき、原因不特定のレポートが残らないように、終了宣言を行う。
					try
					{
						// The page and report are ended so no half-built report stays open. Errors
						// from this cleanup only go to the console, and the original message is
						// shown.
						XlsReportCtrl.Page.End();
						XlsReportCtrl.Report.End();
					}
					catch (Exception ex2)
					{
						Console.WriteLine(ex2.Message);
					}
					//■エラーダイアログ表示
					MessageDialog.ShowError(ex.Message);
				}
				finally
				{
					//■後片付け
					DataSource.Dispose();
				}
			}
		}

		/// <summary>
		/// Fills the title cells and the two header rows: a division row (SegS/SegE markers) and a
		/// column row (SubSegS/SubSegE markers). It must run after each Page.Repeat, because marker
		/// lookups use the current page. segItems must not be empty, and its first key must resolve
		/// through First.
		/// </summary>
		protected void setHeader()
		{
			XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
			XlsReportCtrl.Cell("**Title").Value = ReportTitle;
			XlsReportCtrl.Cell("**Kikan").Value = EndDate;
			if (this.thousandYen)
			{
				XlsReportCtrl.Cell("**Unit").Value = "（単位：千円）";
			}
			else
			{
				XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";
			}

			if (this.segType == SegType.JigyoKbn) // 事業区分の場合
			{
				// Holds the division whose name is still pending; it is written when a subtotal
				// column or the inside/total columns close the group.
				int saveId = this.qMasSubSegDspDataTable.Where(x => x.ID == this.segItems[0].Key).First().会計区分ID;
				int segCount = 0;
				Point pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{1}", 0);
				int cnt = 1;
				foreach (var r in this.segItems)
				{
					// Keys below insider are amount or subtotal columns; the remaining keys are
					// the inside and total columns, which get their own stand-alone header.
					if (r.Key < (int)Common.BreakdownBaseColIdType.insider)
					{
						XlsReportCtrl.Cell($"**SubSegS{cnt}").Value = r.Value;
						int segId = 0;
						// Closing a division group: the pending division name goes to the group's
						// first SegS cell, which is merged up to this column's SegE. The next
						// group then starts at the following column.
						if (r.Key == (int)Common.BreakdownBaseColIdType.subTotal) // 科目
						{
							string name = string.Empty;
							name = this.m会計区分DataTable.Where(x => x.ID == saveId).First().名称;
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y).Value = name;
							Point tmp = XlsReportCtrl.GetVarNamePos($"**SegE{cnt}", 0);
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp.X, tmp.Y).Attr.MergeCells = true;
							pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{cnt + 1}", 0);
							Point s = XlsReportCtrl.GetVarNamePos($"**SubSegS{cnt}", 0);
							Point e = XlsReportCtrl.GetVarNamePos($"**SubSegE{cnt}", 0);
							XlsReportCtrl.Pos(s.X, s.Y, e.X, e.Y).Attr.MergeCells = true;
						}
						else
						{
							// An ordinary column takes its division from the lookup; a missing key
							// leaves segId at 0.
							if (this.qMasSubSegDspDataTable.Where(x => x.ID == r.Key).Any())
							{
								segId = this.qMasSubSegDspDataTable.Where(x => x.ID == r.Key).First().会計区分ID;
								saveId = segId;
							}

							// noSeg is true when no other column shares this column's division,
							// meaning the column forms a group by itself.
							bool noSeg = true;
							foreach (var r2 in this.segItems.Where(x => x.Key != r.Key))
							{
								if (this.qMasSubSegDspDataTable.Where(x => x.ID == r2.Key && (!x.Is会計区分IDNull() && x.会計区分ID == segId)).Any())
								{
									noSeg = false;
									break;
								}
							}
							Point s = XlsReportCtrl.GetVarNamePos($"**SubSegS{cnt}", 0);
							Point e = XlsReportCtrl.GetVarNamePos($"**SubSegE{cnt}", 0);
							if (noSeg)
							{
								string segName = this.m会計区分DataTable.Where(x => x.ID == segId).First().名称;
								XlsReportCtrl.Cell($"**SegS{cnt}").Value = segName;
								// If the column name equals its division name, the column merge
								// starts at the SegS cell, so both header rows become one cell.
								// Otherwise the division cell is merged above the column.
								if (r.Value == segName)
								{
									s = XlsReportCtrl.GetVarNamePos($"**SegS{cnt}", 0);
								}
								else
								{
									Point tmp = XlsReportCtrl.GetVarNamePos($"**SegE{cnt}", 0);
									XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp.X, tmp.Y).Attr.MergeCells = true;
								}
								pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{cnt + 1}", 0);
								// The lone column's division is already labelled, so it is cleared
								// to stop a later inside/total column from writing it again.
								saveId = 0;
							}
							XlsReportCtrl.Pos(s.X, s.Y, e.X, e.Y).Attr.MergeCells = true;

							segCount = noSeg ? segCount + 1 : 1;
						}
					}
					else
					{
						// A group not closed by a subtotal column is closed here. Its name is
						// merged across the division row only, up to the previous column's SegE.
						if (0 < saveId)
						{
							string name = string.Empty;
							name = this.m会計区分DataTable.Where(x => x.ID == saveId).First().名称;
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y).Value = name;
							Point tmp = XlsReportCtrl.GetVarNamePos($"**SegE{cnt - 1}", 0);
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp.X, pointSegS.Y).Attr.MergeCells = true;
							saveId = 0;
						}
						// The inside/total label spans from its SegS cell down to its SubSegE
						// cell.
						XlsReportCtrl.Cell($"**SegS{cnt}").Value = r.Value;
						pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{cnt}", 0);
						Point tmp2 = XlsReportCtrl.GetVarNamePos($"**SubSegE{cnt}", 0);
						XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp2.X, tmp2.Y).Attr.MergeCells = true;
					}
					cnt++;
				}
			}
			else if (this.segType == SegType.JigyoGroup) // 事業グループの場合
			{
				// Same layout as the JigyoKbn branch, but divisions come from the group join table
				// keyed by GroupID. The sharing check here does not test for a null 会計区分ID.
				int saveId = this.Q会計区分join事業グループDataTable.Where(x => x.GroupID == this.segItems[0].Key).First().会計区分ID;
				int segCount = 0;
				Point pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{1}", 0);
				int cnt = 1;
				foreach (var r in this.segItems)
				{
					if (r.Key < (int)Common.BreakdownBaseColIdType.insider)
					{
						XlsReportCtrl.Cell($"**SubSegS{cnt}").Value = r.Value;
						int segId = 0;
						if (r.Key == (int)Common.BreakdownBaseColIdType.subTotal) // 科目
						{
							string name = string.Empty;
							name = this.m会計区分DataTable.Where(x => x.ID == saveId).First().名称;
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y).Value = name;
							Point tmp = XlsReportCtrl.GetVarNamePos($"**SegE{cnt}", 0);
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp.X, tmp.Y).Attr.MergeCells = true;
							pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{cnt + 1}", 0);
							Point s = XlsReportCtrl.GetVarNamePos($"**SubSegS{cnt}", 0);
							Point e = XlsReportCtrl.GetVarNamePos($"**SubSegE{cnt}", 0);
							XlsReportCtrl.Pos(s.X, s.Y, e.X, e.Y).Attr.MergeCells = true;
						}
						else
						{
							if (this.Q会計区分join事業グループDataTable.Where(x => x.GroupID == r.Key).Any())
							{
								segId = this.Q会計区分join事業グループDataTable.Where(x => x.GroupID == r.Key).First().会計区分ID;
								saveId = segId;
							}

							bool noSeg = true;
							foreach (var r2 in this.segItems.Where(x => x.Key != r.Key))
							{
								// Another column shares this division when its group maps to the
								// same 会計区分ID, so the current column is not alone.
								if (this.Q会計区分join事業グループDataTable.Where(x => x.GroupID == r2.Key && x.会計区分ID == segId).Any())
								{
									noSeg = false;
									break;
								}
							}
							Point s = XlsReportCtrl.GetVarNamePos($"**SubSegS{cnt}", 0);
							Point e = XlsReportCtrl.GetVarNamePos($"**SubSegE{cnt}", 0);
							if (noSeg)
							{
								string segName = this.m会計区分DataTable.Where(x => x.ID == segId).First().名称;
								XlsReportCtrl.Cell($"**SegS{cnt}").Value = segName;
								if (r.Value == segName)
								{
									s = XlsReportCtrl.GetVarNamePos($"**SegS{cnt}", 0);
								}
								else
								{
									Point tmp = XlsReportCtrl.GetVarNamePos($"**SegE{cnt}", 0);
									XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp.X, tmp.Y).Attr.MergeCells = true;
								}
								pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{cnt + 1}", 0);
								saveId = 0;
							}
							XlsReportCtrl.Pos(s.X, s.Y, e.X, e.Y).Attr.MergeCells = true;
							segCount = noSeg ? segCount + 1 : 1;
						}
					}
					else
					{
						// Like the JigyoKbn branch, this closes a pending division group before
						// the inside/total columns begin.
						if (0 < saveId)
						{
							string name = string.Empty;
							name = this.m会計区分DataTable.Where(x => x.ID == saveId).First().名称;
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y).Value = name;
							Point tmp = XlsReportCtrl.GetVarNamePos($"**SegE{cnt - 1}", 0);
							XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp.X, pointSegS.Y).Attr.MergeCells = true;
							saveId = 0;
						}
						XlsReportCtrl.Cell($"**SegS{cnt}").Value = r.Value;
						pointSegS = XlsReportCtrl.GetVarNamePos($"**SegS{cnt}", 0);
						Point tmp2 = XlsReportCtrl.GetVarNamePos($"**SubSegE{cnt}", 0);
						XlsReportCtrl.Pos(pointSegS.X, pointSegS.Y, tmp2.X, tmp2.Y).Attr.MergeCells = true;
					}
					cnt++;
				}
			}
		}
	}
}
