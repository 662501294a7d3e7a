/*
 * Searches journal slips for the configured year and opens the chosen slip for editing. The Load
 * handler must run before any search: it reads the year's start and end dates, which fill the date
 * boxes of both search panels and stand in for empty dates later. A function key picks one of
 * three search kinds, and Fill clears the dataset, swaps the grid template, runs the
 * stored-procedure adapter with the active tab's panel, and binds the result. Double-click, Enter
 * or the edit key pass the row's slip id to OnSelected, whose modal editor triggers a repeat of
 * the last search after an edit or delete.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Properties;
using WELSAVO.KouekiZaimu6.Tpl;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.DB;
using System;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// Event data that carries a single slip-input action value.
    /// </summary>
    public class SlipInpActionEventArg : EventArgs
    {
        public FormSlipInpBase.SlipInpActionType SlipInpAction;
    }

    public partial class FormSlipSearch : FormBase
    {
        #region "[ フィールド ]"
        /// <summary>
        /// Name of the grid cell holding the slip id, read by the edit key, double-click and Enter
        /// handlers.
        /// </summary>
        const string CELL_ID = "gcNumCellid";

        /// <summary>
        /// Set only after a search returns rows, so a search with no hits leaves the previous kind
        /// in place for the refresh after editing.
        /// </summary>
        private SearchType _lastSearchType;
        /// <summary>
        /// Fiscal period start read in Load; Fill sends it when the panel's start date is empty.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;

        #endregion
        /// <summary>
        /// The numeric values matter: Fill casts them to byte and passes them to the stored
        /// procedure.
        /// </summary>
        private enum SearchType
        {
            Slip = 1,
            Detail = 2,
            DetailTargetOnly = 3
        }

        #region "[ プロパティ ]"

        /// <summary>
        /// Supplies the function-key set whose captions FKeyClicked compares against.
        /// </summary>
        protected override IFkey myFkey => new FkeySlipSearch(); 

        #endregion

        #region "[ コンストラクタ ]"
        public FormSlipSearch()
        {
            InitializeComponent();
        }
        #endregion

        #region "[ イベント ]"

        protected override void AlterMode(MoveModeType state)
        {
            base.AlterMode(state);
            // Moves focus to the result grid after a search so Enter and the arrow keys act on the
            // rows right away.
            if (MoveMode == MoveModeType.Search && gcMultiRow1.CanFocus) gcMultiRow1.Focus();
        }

        protected override void FKeyClicked(string stKeyCaption)
        {
            // Captions are matched as exact strings, including full-width spaces and half-width
            // kana; any other caption does nothing.
            switch (stKeyCaption)
            {
                #region "生成"

                case "伝票単位検索":
                    Fill(SearchType.Slip);
                    AlterMode(MoveModeType.Search);
                    break;

                case "明細単位検索":
                    Fill(SearchType.Detail);
                    AlterMode(MoveModeType.Search);
                    break;

                case "対象明細行のみ":
                    Fill(SearchType.DetailTargetOnly);
                    AlterMode(MoveModeType.Search);
                    break;

                case "検索条件ｸﾘｱ":
                    // Clears both tabs' criteria, not only the visible one.
                    ucSearchSlip1.Clear();
                    ucSearchSlip2.Clear();
                    break;

                case "修　正":
                    if (gcMultiRow1.CurrentRow != null)
                    {
                        // A null id cell becomes 0, which OnSelected ignores.
                        var slipId = Nz.Replace(gcMultiRow1.CurrentRow.Cells[CELL_ID].Value, 0).ToInt32();
                        OnSelected(slipId);
                    }
                    break;

                case "プレビュー":
                    Print(true);
                    break;

                case "終　了":
                    Dispose();
                    break;

                    #endregion
            }
        }

        #endregion

        #region "private メソッド"

        /// <summary>
        /// Rebuilds the result grid for the chosen search kind from the criteria on the selected
        /// tab.
        /// </summary>
        private void Fill(SearchType Search)
        {
            // The grid is unbound here and rebound only at the end, so a search with no hits
            // leaves it empty with no data source.
            gcMultiRow1.DataSource = null;
            dsSlip.Clear();
            if (Search == SearchType.Slip)
            {
                gcMultiRow1.Template = new TplSlipSearchSlipStyle();
                var tpl = gcMultiRow1.Template;
                
                // When search numbers are hidden, the cell is unbound and its header blanked,
                // leaving the column visually empty.
                if (Configuration.RowMHoujin.HideSearchNo)
                {
                    tpl.Row.Cells["labelCellSearchNo"].DataField = null;
                    tpl.ColumnHeaders["columnHeaderSection1"].Cells["colHeaderCellSearchNo"].Value = "";
                }

                gcMultiRow1.Template = tpl;
            }
            else
            {
                gcMultiRow1.Template = new TplSlipSearchDetailStyle();
                var tpl = gcMultiRow1.Template;

                // An empty result keeps the template's own tax bindings; otherwise, for a returned
                // name X, the cells bind to columns named as the debit or credit prefix plus X
                // plus the abbreviation suffix.
                var sType = FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税,
                                                     (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);
                if (!string.IsNullOrEmpty(sType))
                {
                    tpl.Row.Cells["labelCellKariTax"].DataField = "借" + sType + "略称inv";
                    tpl.Row.Cells["labelCellKasiTax"].DataField = "貸" + sType + "略称inv";
                }

                if (Configuration.RowMHoujin.HideSearchNo)
                {
                    tpl.Row.Cells["labelCellSearchNo"].DataField = null;
                    tpl.ColumnHeaders["columnHeaderSection1"].Cells["colHeaderCellSearchNo"].Value = "";
                }
                gcMultiRow1.Template = tpl;
            }

            // Tab index 0 uses panel 1 and sends "K"; index 1 uses panel 2 and sends "S".
            var ucSearchSlip = ucSearchSlip1;

            if (tabControl1.SelectedIndex == 1)
            {
                ucSearchSlip = ucSearchSlip2;
            }

            #region "[ 検索条件の作成  ]"
            // Empty panel dates fall back to the fiscal period from Load, and the payee name is
            // sent only when no payee id is chosen.
            usp_SlipSearchTableAdapter.Fill(dsSlip.usp_SlipSearch,
                                                    Configuration.Year,
                                                    tabControl1.SelectedIndex == 0 ? "K" : "S",
                                                    (byte)Search,
                                                    ucSearchSlip.SegID,
                                                    ucSearchSlip.SlipNoS,
                                                    ucSearchSlip.SlipNoE,
                                                    ucSearchSlip.SlipDateS.HasValue ? ucSearchSlip.SlipDateS.Value : _startDate,
                                                    ucSearchSlip.SlipDateE.HasValue ? ucSearchSlip.SlipDateE.Value : _endDate,
                                                    ucSearchSlip.Kessan1S,
                                                    ucSearchSlip.Kessan1E,
                                                    ucSearchSlip.ItemID,
                                                    ucSearchSlip.HojyoID,
                                                    ucSearchSlip.TaxID,
                                                    ucSearchSlip.Remark,
                                                    ucSearchSlip.IsProvisional,
                                                    ucSearchSlip.SearchNoS,
                                                    ucSearchSlip.SearchNoE,
                                                    ucSearchSlip.InvoiceSegType,
                                                    ucSearchSlip.PayeeID,
                                                    (ucSearchSlip.PayeeID == 0)? ucSearchSlip.PayeeName: string.Empty,
                                                    ucSearchSlip.SavecheckSW);
            #endregion

            // Returns before _lastSearchType is updated, so a later refresh repeats the last
            // search that found rows.
            if (dsSlip.usp_SlipSearch.Rows.Count == 0)
            {
                MessageDialog.ShowExclamation("検索条件に合致するデータは存在しません。");
                return;
            }

            // In detail searches, all lines of one slip share an id. Only the first line by Seq
            // keeps the slip number, date and search number; later lines have them nulled. For
            // example, id 5 with Seq 1, 2 and 3 shows the number once.
            if (Search == SearchType.Detail || Search == SearchType.DetailTargetOnly)
            {
                var prevId = 0L;
                // 確保されたソート条件を無視して3列目以降が自動でソートされる為、ここで再ソート
                foreach (var row in dsSlip.usp_SlipSearch.OrderBy(x => x.id).ThenBy(x => x.Seq))
                {
                    if (row.id != prevId)
                    {
                        prevId = row.id;
                    }
                    else
                    {
                        row.Set伝票番号Null();
                        row.SetSlipDateDspStyleNull();
                        row.SetSearchNoNull();
                    }
                }
            }
            // The panel's order string is applied to the binding source before binding, so the
            // grid shows rows in that order.
            uspSlipSearchBindingSource.Sort = ucSearchSlip.strOrder;

            gcMultiRow1.DataSource = uspSlipSearchBindingSource;
            _lastSearchType = Search;
        }

        /// <summary>
        /// Opens a maximized landscape print preview of the grid, with today's date stamped in the
        /// page header.
        /// </summary>
        private void Print(bool IsPreview)
        {
            // Requires the current template to have this header section and cell, which makes a
            // prior search necessary.
            gcMultiRow1.ColumnHeaders["columnHeaderSection2"].Cells["textBoxCellPrintDate"].Value = FncZ.FormatJapaneseCalendar(DateTime.Now.Date);

            using (PrintDocument pdoc = new PrintDocument())
            {
                // Margins are in hundredths of an inch, as System.Drawing.Printing defines them.
                pdoc.DefaultPageSettings.Margins.Top = 30;
                pdoc.DefaultPageSettings.Margins.Left = 10;
                pdoc.DefaultPageSettings.Margins.Right = 0;
                pdoc.DefaultPageSettings.Margins.Bottom = 30;
                pdoc.DefaultPageSettings.Landscape = true;

                using (PrintPreviewDialog ppdlg = new PrintPreviewDialog())
                {
                    ppdlg.WindowState = FormWindowState.Maximized;
                    ppdlg.Document = pdoc;
                    // Handing the preview's document to the grid makes the grid render the pages
                    // the dialog shows.
                    gcMultiRow1.Document = ppdlg.Document;
                    ppdlg.ShowDialog();                    
                }
            }
        }
        #endregion

        private void FormSlipSearch_Load(object sender, EventArgs e)
        {
            //会計年度
            comboYear1.SelectedValue = Configuration.Year;
            // First() throws if the table holds no row for the configured year, so the form cannot
            // load without one.
            using (var tbl = new DsWELSAVO_SYS_CFG.DBInfoDataTable())
            {
                using (var ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
                {
                    ta.FillByYear(tbl, Configuration.Year);
                    _startDate = tbl.First().StartDate;
                    _endDate = tbl.First().EndDate;
                    ucSearchSlip1.SlipDateS = _startDate;
                    ucSearchSlip1.SlipDateE = _endDate;
                    ucSearchSlip2.SlipDateS = _startDate;
                    ucSearchSlip2.SlipDateE = _endDate;
                }
            }
            gcMultiRow1.PrintSettings.PrintHeader = GrapeCity.Win.MultiRow.PrintHeader.CurrentPage;
            // Each printed page repeats the header and fits a whole number of rows.
            gcMultiRow1.PrintSettings.PrintStyle = GrapeCity.Win.MultiRow.PrintStyle.FitRowCountToPage;

            ucSearchSlip1.kaikeiType = ABKaikeiType.AKaikei;
            ucSearchSlip2.kaikeiType = ABKaikeiType.BKaikei;
            ucSearchSlip1.SegID = Settings.Default.DefSubSegID;
            ucSearchSlip2.SegID = Settings.Default.DefSubSegID;

            // The tax type is set only on the first tab's panel.
            ucSearchSlip1.TaxType = FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税,
                                                             (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);
            // ヘッダーを初期表示に設定
            AlterMode(MoveModeType.Init);
        }

        private void gcMultiRow1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Hit testing limits opening to double-clicks on a data row, not headers or empty
            // space.
            if (gcMultiRow1.HitTest(e.Location).Type == GrapeCity.Win.MultiRow.HitTestType.Row)
            {
                var id = Nz.Replace(gcMultiRow1.CurrentRow.Cells[CELL_ID].Value, 0).ToInt32();
                OnSelected(id);
            }
        }
        /// <summary>
        /// Opens the modal slip editor only for positive ids; the editor is disposed when its
        /// dialog closes.
        /// </summary>
        private void OnSelected(int id)
        {
            if (0 < id)
            {
                using (var form = new FormSlipInpNormal2(id))
                {
                    // The handler is attached before ShowDialog so edits made in the dialog can
                    // refresh this grid.
                    form.ProcessTerminated += form_ProcessTerminated;
                    form.ShowDialog(this);
                }
            }
        }

        private void form_ProcessTerminated(object sender, FormSlipInpBase.SlipInpActionType e)
        {
            // Other action types leave the current results unchanged.
            if (e == FormSlipInpBase.SlipInpActionType.edit || e == FormSlipInpBase.SlipInpActionType.delete)
            {
                Fill(_lastSearchType);
            }
        }

        private void gcMultiRow1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key.
            if (e.KeyChar == (char)13)
            {
                var gcMultiRow = (GrapeCity.Win.MultiRow.GcMultiRow)sender;
                if (gcMultiRow.CurrentRow != null)
                {
                    var id = Nz.Replace(gcMultiRow.Rows[gcMultiRow.CurrentRow.Index].Cells[CELL_ID].Value, 0).ToInt32();
                    OnSelected(id);
                }
            }
        }
    }
}
