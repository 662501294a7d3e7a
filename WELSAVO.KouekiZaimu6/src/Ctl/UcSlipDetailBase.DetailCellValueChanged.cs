/*
 * Event handlers for the slip detail grids (gcMultiRowFurikae and gcMultiRowSyuusi) that react to
 * an edited code or amount cell. Each handler first works out from the changed cell's name whether
 * the KARI or KASI side of the row is meant, then reads codes through Nz.Replace so blank cells
 * count as 0. It looks the codes up in the in-memory datasets and writes a short name, an empty
 * string or "ERR" into the matching name cell. When the Furikae grid is edited and DirectCF is
 * false, HOJYO codes and amounts are also mirrored into the Syuusi grid row with the same index.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.DB;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSlipDetailBase : UserControl, ISupportInitialize
    {
        /// <summary>
        /// An edit to either the KAMOKU or the HOJYO cell of a side rechecks that side's HOJYO
        /// code. The KAMOKU cell holds an 入力ID, which is mapped to an ItemID through the sending
        /// grid's own usp_KamokuInputSelect table. The pair (ItemID, HojyoCD) is then looked up in
        /// dsKamoku3.M補助.
        /// </summary>
        private void HojyoCellValueChanged(object sender, CellEventArgs e)
        {
            var gcMultiRow = sender as GcMultiRow;
            string cellKamoku = string.Empty;
            string cellHojyo = string.Empty;
            string cellHojyoName = string.Empty;

            #region セル名分岐
            if (e.CellName == CELL_KARI_HOJYO_CD || e.CellName == CELL_KARI_KAMOKU_CD)
            {
                cellKamoku = CELL_KARI_KAMOKU_CD;
                cellHojyo = CELL_KARI_HOJYO_CD;
                cellHojyoName = CELL_KARI_HOJYO_NAME;
            }
            else if (e.CellName == CELL_KASI_HOJYO_CD || e.CellName == CELL_KASI_KAMOKU_CD)
            {
                cellKamoku = CELL_KASI_KAMOKU_CD;
                cellHojyo = CELL_KASI_HOJYO_CD;
                cellHojyoName = CELL_KASI_HOJYO_NAME;
            }
            else
            {
                // Any other cell name is treated as a wiring error, so an error dialog is shown
                // and the row is left untouched.
                MessageDialog.ShowError("HojyoCellValueChanged", "例外");
                return;
            }
            #endregion
            // itemId stays 0 when no usp_KamokuInputSelect row matches the 入力ID, so the M補助 lookup
            // below can then only match rows whose ItemID is 0.
            int itemId = 0;
            int hojyoCd = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[cellHojyo].Value, 0).ToInt32();
            int drInpId = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[cellKamoku].Value, 0).ToInt32();
            // Each grid resolves 入力ID against its own table, dsKamoku1 for Furikae and dsKamoku2
            // for Syuusi, skipping rows whose 入力ID is null. If several rows share the 入力ID, the
            // first one wins.
            if (gcMultiRow == gcMultiRowFurikae)
            {
                if (dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId).Any())
                {
                    itemId = dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId)
                                                           .First().ItemID;
                }
            }
            else if (gcMultiRow == gcMultiRowSyuusi)
            {
                if (dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId).Any())
                {
                    itemId = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId)
                                                           .First().ItemID;
                }
            }
            
            // A known (ItemID, HojyoCD) pair puts that M補助 row's 略称 into the name cell.
            if (dsKamoku3.M補助.Where(x => x.ItemID == itemId && x.HojyoCD == hojyoCd).Any())
            {

                gcMultiRow.Rows[e.RowIndex].Cells[cellHojyoName].Value
                    = dsKamoku3.M補助.Where(x => x.ItemID == itemId && x.HojyoCD == hojyoCd).First().略称;
                //振替伝票
                if (gcMultiRow == gcMultiRowFurikae && !DirectCF)
                {
                    // The HOJYO code is copied into the Syuusi row only if that row's own KAMOKU,
                    // resolved through dsKamoku2, accepts the same HojyoCD. Otherwise the Syuusi
                    // HOJYO is set to DBNull. If the Syuusi KAMOKU matches no row, its HOJYO cell
                    // is left as it was.
                    var crKamoku = gcMultiRowSyuusi.Rows[e.RowIndex].Cells[cellKamoku] as GcTextBoxCell;
                    if (dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == Nz.Replace(crKamoku.Value, 0).ToInt32()).Any())
                    {
                        var crItemid = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == Nz.Replace(crKamoku.Value, 0).ToInt32()).First().ItemID;
                        if (dsKamoku3.M補助.Where(x => x.ItemID == crItemid && x.HojyoCD == hojyoCd).Any())
                        {
                            gcMultiRowSyuusi.Rows[e.RowIndex].Cells[cellHojyo].Value = hojyoCd;
                        }
                        else
                        {
                            gcMultiRowSyuusi.Rows[e.RowIndex].Cells[cellHojyo].Value = DBNull.Value;
                        }
                    }
                }
            }
            else
            {
                // For an unknown pair, 0 means no HOJYO was entered and gives a blank name. A
                // nonzero code shows "ERR" but the code itself stays in the cell.
                if(hojyoCd == 0)
                {
                    gcMultiRow.Rows[e.RowIndex].Cells[cellHojyoName].Value = string.Empty;
                }
                else
                {
                    gcMultiRow.Rows[e.RowIndex].Cells[cellHojyoName].Value = "ERR";
                }
                // Here the Syuusi HOJYO is cleared whenever the Furikae pair is unknown, even when
                // hojyoCd is 0.
                if (gcMultiRow == gcMultiRowFurikae && !DirectCF)
                {
                    var crHojyoCell = gcMultiRowSyuusi.Rows[e.RowIndex].Cells[cellHojyo] as GcNumberCell;
                    crHojyoCell.Value = DBNull.Value;
                }
            }
           
        }

        /// <summary>
        /// Rechecks the ZEI code of the KARI or KASI side after its KAMOKU or ZEI cell changes, and
        /// fills the ZEI name cell from dsZei.M消費税.
        /// </summary>
        private void ZeiCellValueChanged(object sender, CellEventArgs e)
        {
            var gcMultiRow = sender as GcMultiRow;
            string cellZei = "";
            string cellZeiName = "";

            #region セル名分岐
            if (e.CellName == CELL_KARI_KAMOKU_CD || e.CellName == CELL_KARI_ZEI_CD)
            {
                cellZei = CELL_KARI_ZEI_CD;
                cellZeiName = CELL_KARI_ZEI_NAME;
            }
            else if (e.CellName == CELL_KASI_KAMOKU_CD || e.CellName == CELL_KASI_ZEI_CD)
            {
                cellZei = CELL_KASI_ZEI_CD;
                cellZeiName = CELL_KASI_ZEI_NAME;
            }
            else
            {
                MessageDialog.ShowError("ZeiCellValueChanged", "例外");
                return;
            }
            #endregion

            int taxId = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[cellZei].Value, 0).ToInt32();
            // Only positive IDs can match, so an M消費税 row with ID 0 never supplies a name. For
            // example, taxId 3 present gives its 略称, taxId 0 gives a blank, and taxId -1 or an
            // absent 7 gives "ERR".
            if (dsZei.M消費税.Where(x => 0 < x.ID && x.ID == taxId).Any())
            {
                gcMultiRow.Rows[e.RowIndex].Cells[cellZeiName].Value
                    = dsZei.M消費税.Where(x => 0 < x.ID && x.ID == taxId).First().略称;
                
                return;
            }
            if (taxId == 0)
            {
                gcMultiRow.Rows[e.RowIndex].Cells[cellZeiName].Value = string.Empty;
                return;
            }
                gcMultiRow.Rows[e.RowIndex].Cells[cellZeiName].Value = "ERR";
        }

        /// <summary>
        /// Rechecks the INV code of a side after its KAMOKU, ZEI or INV cell changes. The INV name
        /// is shown only when the code is an M請求書区分 type with UsedSW set and the side's ZEI code is
        /// an M消費税 row with IsInvoice set.
        /// </summary>
        private void InvoiceCellValueChanged(object sender, CellEventArgs e)
        {
            var gcMultiRow = sender as GcMultiRow;
            string cellInv = "";
            string cellInvName = "";
            string cellZei = "";

            #region セル名分岐
            if (e.CellName == CELL_KARI_KAMOKU_CD || e.CellName == CELL_KARI_ZEI_CD || e.CellName == CELL_KARI_INV_CD)
            {
                cellInv = CELL_KARI_INV_CD;
                cellInvName = CELL_KARI_INV_NAME;
                cellZei = CELL_KARI_ZEI_CD;
            }
            else if (e.CellName == CELL_KASI_KAMOKU_CD || e.CellName == CELL_KASI_ZEI_CD || e.CellName == CELL_KASI_INV_CD)
            {
                cellInv = CELL_KASI_INV_CD;
                cellInvName = CELL_KASI_INV_NAME;
                cellZei = CELL_KASI_ZEI_CD;
            }
            else
            {
                MessageDialog.ShowError("InvoiceCellValueChanged", "例外");
                return;
            }
            #endregion
            int taxId = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[cellZei].Value, 0).ToInt32();
            int id = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[cellInv].Value, 0).ToInt32();
            //①請求書条件になる請求書区分であれば、
            if (dsZei.M請求書区分.Where(x => (x.InvoiceSegType == id && x.UsedSW)).Any())
            {
                //②消費税が適格であれば請求書名称表示
                if (dsZei.M消費税.Where(x => (x.ID == taxId && x.IsInvoice)).Any())
                {
                    // The name comes from the first row with this type, regardless of UsedSW. The
                    // enclosing check only ensures that some used row with the type exists.
                    gcMultiRow.Rows[e.RowIndex].Cells[cellInvName].Value
                         = dsZei.M請求書区分.Where(x => (x.InvoiceSegType == id)).First().InvoiceSegNameShort;
                }
                else
                {
                    // An INV code paired with a ZEI code that lacks IsInvoice is removed itself,
                    // not just its name. For example, tax ID 2 without IsInvoice turns INV 1 into
                    // DBNull.
                    gcMultiRow.Rows[e.RowIndex].Cells[cellInv].Value = DBNull.Value;
                    gcMultiRow.Rows[e.RowIndex].Cells[cellInvName].Value = string.Empty;
                }
            }
            else
            {
                // For an unknown or unused type, a positive id keeps the code and shows "ERR",
                // while 0 or a negative value shows a blank.
                if (0 < id)
                {
                    gcMultiRow.Rows[e.RowIndex].Cells[cellInvName].Value = "ERR";
                }
                else
                {
                    gcMultiRow.Rows[e.RowIndex].Cells[cellInvName].Value = string.Empty;
                }
            }

        }

        /// <summary>
        /// Only CELL_KARI_MONEY is recognised by name, so every other cell routed here is handled
        /// as the KASI amount.
        /// </summary>
        private void AmountCellValueChanged(object sender, CellEventArgs e)
        {
            var gcMultiRow = sender as GcMultiRow;
            if (e.CellName == CELL_KARI_MONEY)
            {
                // In OneToOne mode the edited amount is copied to the opposite side only while
                // that side is blank or 0. The edited side's KAMOKU must also not be
                // ProvisionalPayTaxCd or ProvisionalReceivedTaxCd. For example, KARI 1000 with
                // KASI blank sets KASI to 1000, but KASI 500 stays 500.
                if (SlipInpMode == SlipInpModeType.OneToOne)
                {
                    if (Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[CELL_KASI_MONEY].Value, 0M).ToDecimal() == 0)
                    {           
                        int drKamoku = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[CELL_KARI_KAMOKU_CD].Value, 0).ToInt32();
                        if (((drKamoku != Common.ConstKamokuID.ProvisionalPayTaxCd) && (drKamoku != Common.ConstKamokuID.ProvisionalReceivedTaxCd)))
                                gcMultiRow.Rows[e.RowIndex].Cells[CELL_KASI_MONEY].Value
                            = gcMultiRow.Rows[e.RowIndex].Cells[CELL_KARI_MONEY].Value;
                    }
                }
                // The Syuusi row gets the edited KARI amount only when its KARI KAMOKU is
                // positive, otherwise 0. The amount copied to the opposite side in OneToOne mode
                // is not mirrored here.
                if (gcMultiRow == gcMultiRowFurikae && !DirectCF)
                {
                    if (0 < Nz.Replace(gcMultiRowSyuusi.Rows[e.RowIndex].Cells[CELL_KARI_KAMOKU_CD].Value, 0).ToInt32())
                    {
                        gcMultiRowSyuusi.Rows[e.RowIndex].Cells[CELL_KARI_MONEY].Value 
                            = gcMultiRow.Rows[e.RowIndex].Cells[CELL_KARI_MONEY].Value;
                    }
                    else
                    {
                        gcMultiRowSyuusi.Rows[e.RowIndex].Cells[CELL_KARI_MONEY].Value = 0;
                    }
                }
            }
            else
            {
                // Mirror image of the KARI branch: a KASI edit fills a blank or 0 KARI amount,
                // unless the KASI KAMOKU is one of the two excluded IDs.
                if (SlipInpMode == SlipInpModeType.OneToOne)
                {
                    if (Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[CELL_KARI_MONEY].Value, 0M).ToDecimal() == 0)
                    {
                        int crKamoku = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[CELL_KASI_KAMOKU_CD].Value, 0).ToInt32();
                        if (((crKamoku != Common.ConstKamokuID.ProvisionalPayTaxCd) && (crKamoku != Common.ConstKamokuID.ProvisionalReceivedTaxCd)))
                          gcMultiRow.Rows[e.RowIndex].Cells[CELL_KARI_MONEY].Value
                           = gcMultiRow.Rows[e.RowIndex].Cells[CELL_KASI_MONEY].Value;
                    }
                }
                // The KASI amount is mirrored into Syuusi under the same rule, keyed on the Syuusi
                // row's KASI KAMOKU.
                if (gcMultiRow == gcMultiRowFurikae && !DirectCF)
                {
                    if (0 < Nz.Replace(gcMultiRowSyuusi.Rows[e.RowIndex].Cells[CELL_KASI_KAMOKU_CD].Value, 0).ToInt32())
                    {
                        gcMultiRowSyuusi.Rows[e.RowIndex].Cells[CELL_KASI_MONEY].Value = gcMultiRow.Rows[e.RowIndex].Cells[CELL_KASI_MONEY].Value;
                    }
                    else
                    {
                        gcMultiRowSyuusi.Rows[e.RowIndex].Cells[CELL_KASI_MONEY].Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// cellPayee names the PAYEE name cell, and the payee code is read from the changed cell
        /// itself via e.CellIndex.
        /// </summary>
        private void PayeeCellValueChanged(object sender, CellEventArgs e)
        {
            var gcMultiRow = sender as GcMultiRow;
            string cellPayee = string.Empty;
            string cellZei = string.Empty;
            string cellInv = string.Empty;
            string cellInvName = string.Empty;
            #region セル名分岐
            if (e.CellName == CELL_KARI_PAYEE_CD)
            {
                cellPayee = CELL_KARI_PAYEE_NAME;
                cellZei = CELL_KARI_ZEI_CD;
                cellInv = CELL_KARI_INV_CD;
                cellInvName = CELL_KARI_INV_NAME;
            }
            else if (e.CellName == CELL_KASI_PAYEE_CD)
            {
                cellPayee = CELL_KASI_PAYEE_NAME;
                cellZei = CELL_KASI_ZEI_CD;
                cellInv = CELL_KASI_INV_CD;
                cellInvName = CELL_KASI_INV_NAME;
            }
            else
            {
                MessageDialog.ShowError("PayeeCellValueChanged", "例外");
                return;
            }
            #endregion

            int InpId = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value, 0).ToInt32();
            // Only M取引先 rows with UsedSW set count as known payees.
            if (dsTorihikisaki.M取引先.Where(x => x.CD == InpId && x.UsedSW).Any())
            {
                var rowTorhiki = dsTorihikisaki.M取引先.Where(x => x.CD == InpId && x.UsedSW).First();
                //取引先名
                gcMultiRow.Rows[e.RowIndex].Cells[cellPayee].Value = rowTorhiki.NameShort;
                //消費税チェック
                int taxId = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[cellZei].Value, 0).ToInt32();
                // The payee's InvoiceSegType is filled in only when four things hold: the side's
                // ZEI code exists in M消費税, that row has IsInvoice, the payee has a type, and the
                // INV cell is blank or 0. An INV code already chosen is never overwritten.
                if (dsZei.M消費税.Where(x => x.ID == taxId).Any() && dsZei.M消費税.Where(x => x.ID == taxId).First().IsInvoice && !rowTorhiki.IsInvoiceSegTypeNull())
                {
                    //請求書区分が0（初期値）のとき
                    //区分名称を表示、区分を保存
                    if (Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[cellInv].Value, 0).ToInt32() == 0)
                    {
                        gcMultiRow.Rows[e.RowIndex].Cells[cellInv].Value = rowTorhiki.InvoiceSegType;
                        // If the type is absent from M請求書区分, the code is still written but the INV
                        // name cell keeps its old text.
                        if(dsZei.M請求書区分.Where(x => (x.InvoiceSegType == rowTorhiki.InvoiceSegType)).Any())
                        {
                            gcMultiRow.Rows[e.RowIndex].Cells[cellInvName].Value
                                = dsZei.M請求書区分.Where(x => (x.InvoiceSegType == rowTorhiki.InvoiceSegType)).First().InvoiceSegNameShort;
                        }
                    }
                }
            }
            else
            {
                // An unknown or unused payee code is reset to 0 and the name cleared, so 123 with
                // no M取引先 row becomes 0. A code already 0 only clears the name.
                if (Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value, 0).ToInt32() == 0)
                {
                        gcMultiRow.Rows[e.RowIndex].Cells[cellPayee].Value = string.Empty;
                }
                else
                {
                    gcMultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value = 0;
                    gcMultiRow.Rows[e.RowIndex].Cells[cellPayee].Value = string.Empty;
                }
            }
        }
    }
}
