/*
 * Works out, for the journal slip detail grids, which cells can be entered, and fills a payee code
 * from a typed payee name. PayeeNameCellValueChanged reads a changed payee name cell and looks for
 * an in-use row in dsTorihikisaki.M取引先 whose full or short name matches. It writes that row's CD
 * into the code cell on the same side, or clears it. SetDetailState runs the same checks for the
 * debit (借方) side and then the credit (貸方) side of one row, using the class's dsKamoku3, dsZei,
 * TaxType, PermissionTaxField and PayeeFiled. Because the result depends on the current account
 * and tax code values, it has to run again whenever those cells change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// UcSlipDetailControl共通部分
    /// </summary>
    public partial class UcSlipDetailBase : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// 取引先コード検索処理
        /// 取引先名称 を元検索を掛けて取引先コードを取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PayeeNameCellValueChanged(object sender, CellEventArgs e)
        {
            // sender is expected to be the GcMultiRow whose cell changed; e supplies the row and
            // cell indexes used below.
            var GmRow = sender as GcMultiRow;
            string CodeName = String.Empty;
            // The changed cell's name picks the target: the debit name cell writes to the debit
            // code cell, and the credit name cell to the credit code cell.
            if (e.CellName == CELL_KARI_PAYEE_NAME)
            {
                CodeName = CELL_KARI_PAYEE_CD;
            }
            else if (e.CellName == CELL_KASI_PAYEE_NAME)
            {
                CodeName = CELL_KASI_PAYEE_CD;
            }
            else
            {
                // Any other cell shows an error dialog and returns without touching the row, so
                // this handler only works when wired to the two payee name cells.
                MessageDialog.ShowError(nameof(PayeeNameCellValueChanged), "例外");
                return;
            }
            // An empty cell value is replaced with string.Empty before ToString, so the lookup
            // below always compares strings.
            var PayeeName = Nz.Replace(GmRow.Rows[e.RowIndex].Cells[e.CellIndex].Value, string.Empty).ToString();
            // A row matches only if the name equals either Name or NameShort exactly and UsedSW is
            // true. Typing just the short name of an active payee is therefore enough.
            if (dsTorihikisaki.M取引先.Where(x => (x.Name == PayeeName || x.NameShort == PayeeName) && x.UsedSW).Any())
            {
                // When several rows match, First takes the earliest in table order.
                GmRow.Rows[e.RowIndex].Cells[CodeName].Value = dsTorihikisaki.M取引先.Where(x => (x.Name == PayeeName || x.NameShort == PayeeName) && x.UsedSW).First().CD;
            }
            else
            {
                // With no match the code is set to DBNull, so a code left over from an earlier
                // name does not stay in the row.
                GmRow.Rows[e.RowIndex].Cells[CodeName].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// 明細行の活性非活性状態を決める
        /// （借方貸方枝番ゼロなら非活性！科目ごとに消費税欄活性非活性もきめる）
        /// </summary>
        /// <param name="MultiRow">対象gcMultiRow</param>
        /// <param name="RowIndex">対象行INDEX</param>
        protected void SetDetailState(GcMultiRow MultiRow, int RowIndex)
        {
            #region 借方
            // Cells are fetched by name and cast with as, so the row template must hold each of
            // these cells with these cell types.
            var textKariKamoku = MultiRow.Rows[RowIndex].Cells[CELL_KARI_KAMOKU_CD] as GcTextBoxCell;
            var numKariHojyo = MultiRow.Rows[RowIndex].Cells[CELL_KARI_HOJYO_CD] as GcNumberCell;
            var numKariZei = MultiRow.Rows[RowIndex].Cells[CELL_KARI_ZEI_CD] as GcNumberCell;
            var numKariInv = MultiRow.Rows[RowIndex].Cells[CELL_KARI_INV_CD] as GcNumberCell;
            var btnKariHojyo = MultiRow.Rows[RowIndex].Cells[CELL_BTN_DR_HOJYO] as ButtonCell;
            var btnKariTax = MultiRow.Rows[RowIndex].Cells[CELL_BTN_DR_TAX] as ButtonCell;
            var btnKariInv = MultiRow.Rows[RowIndex].Cells[CELL_BTN_KARI_INV] as ButtonCell;
            var lblKariInvName = MultiRow.Rows[RowIndex].Cells[CELL_KARI_INV_NAME] as LabelCell;
            // The account code counts as empty when it is DBNull or converts to 0, so a typed 0
            // disables the dependent cells just like a blank.
            if (textKariKamoku.Value == DBNull.Value || Nz.Replace(textKariKamoku.Value, 0).ToInt32() == 0)
            {
                //科目CDが空なら
                numKariHojyo.Selectable = false;
                // In this branch the sub-account, tax and invoice cells and their buttons are
                // disabled and painted ColorEmpty, but their values are left in place. The tax
                // branches below do clear values.
                numKariHojyo.Enabled = false;
                // Colors are stored in the configuration in VB6 form and are converted on every
                // assignment.
                numKariHojyo.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                numKariZei.Selectable = false;
                numKariZei.Enabled = false;
                numKariZei.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                numKariInv.Selectable = false;
                numKariInv.Enabled = false;
                numKariInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                btnKariHojyo.Selectable = false;
                btnKariHojyo.Enabled = false;
                btnKariTax.Selectable = false;
                btnKariTax.Enabled = false;
                btnKariInv.Selectable = false;
                btnKariInv.Enabled = false;
            }
            else
            {
                // The typed code is matched against 入力ID, and master rows with a null 入力ID are
                // skipped. If no row matches, nothing on this side changes and the cells keep
                // their earlier state.
                if (dsKamoku3.M科目.Where(x => x.Is入力IDNull() == false && x.入力ID == Nz.Replace(textKariKamoku.Value, 0).ToInt32()).Any())
                {
                    //科目マスター存在時
                    var KAMOKU = dsKamoku3.M科目.Where(x => x.Is入力IDNull() == false && x.入力ID == Nz.Replace(textKariKamoku.Value, 0).ToInt32()).First();
                    //補助有り
                    numKariHojyo.Selectable = KAMOKU.補助FLG;
                    // The sub-account cell and its button follow 補助FLG. The background switches
                    // between ColorEnter and ColorEmpty, and the sub-account value is not cleared
                    // when the flag is off.
                    numKariHojyo.Enabled = KAMOKU.補助FLG;
                    btnKariHojyo.Selectable = KAMOKU.補助FLG;
                    btnKariHojyo.Enabled = KAMOKU.補助FLG;
                    numKariHojyo.Style.BackColor = KAMOKU.補助FLG ?
                        Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color() : Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                    // With TaxType null or empty, the tax and invoice cells keep whatever state
                    // they already had.
                    if (!string.IsNullOrEmpty(TaxType))
                    {
                        //消費税科目指定あり
                        if (MultiRow == gcMultiRowSyuusi || Nz.Replace(KAMOKU[$"借{TaxType}"], -1).ToInt32() == -1)
                        {
                            //集計行かKAMOKU側消費税コード無し時は非活性にして値も削除
                            numKariZei.Selectable = false;
                            // The master column read is 借 followed by TaxType, and an empty value
                            // there becomes -1, meaning the account has no tax code. On
                            // gcMultiRowSyuusi this branch is always taken, whatever the account
                            // says.
                            numKariZei.Enabled = false;
                            numKariZei.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                            btnKariTax.Selectable = false;
                            btnKariTax.Enabled = false;
                            // Tax and invoice codes are cleared here, so codes typed earlier are
                            // dropped when the account changes to one without a tax code.
                            numKariZei.Value = DBNull.Value;
                            numKariInv.Selectable = false;
                            numKariInv.Enabled = false;
                            numKariInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                            btnKariInv.Selectable = false;
                            btnKariInv.Enabled = false;
                            numKariInv.Value = DBNull.Value;
                        }
                        else
                        {
                            //KAMOKU側消費税コードがあった場合
                            numKariZei.Selectable = PermissionTaxField;
                            // The tax cell and button become enterable only when
                            // PermissionTaxField is true, but the background is set to ColorEnter
                            // either way.
                            numKariZei.Enabled = PermissionTaxField;
                            numKariZei.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
                            btnKariTax.Selectable = PermissionTaxField;
                            btnKariTax.Enabled = PermissionTaxField;
                            // Invoice state follows the tax code currently in the cell, so a
                            // change to the tax code needs another call to this method to refresh
                            // it.
                            if (numKariZei.Value == DBNull.Value || Nz.Replace(numKariZei.Value, 0).ToInt32() == 0)
                            {
                                //消費税コードが空なら非活性
                                numKariInv.Selectable = false;
                                numKariInv.Enabled = false;
                                numKariInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                                btnKariInv.Selectable = false;
                                btnKariInv.Enabled = false;
                                numKariInv.Value = DBNull.Value;
                                // The invoice name label is emptied together with the invoice code
                                // so it does not show a name for a cleared code.
                                lblKariInvName.Value = string.Empty;
                            }
                            else
                            {
                                // The invoice cell opens only if the tax code matches an M消費税 row
                                // with IsInvoice set. A code with no master row is treated the
                                // same as a non-invoice code.
                                if (dsZei.M消費税.Where(x => x.ID == Nz.Replace(numKariZei.Value, 0).ToInt32() && x.IsInvoice).Any())
                                {
                                    //消費税マスター存在時
                                    //インボイス
                                    numKariInv.Selectable = true;
                                    numKariInv.Enabled = true;
                                    numKariInv.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
                                    btnKariInv.Selectable = true;
                                    btnKariInv.Enabled = true;
                                }
                                else
                                {
                                    numKariInv.Selectable = false;
                                    numKariInv.Enabled = false;
                                    numKariInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                                    btnKariInv.Selectable = false;
                                    btnKariInv.Enabled = false;
                                    // For a non-invoice tax code, any invoice code and name
                                    // already entered are removed.
                                    numKariInv.Value = DBNull.Value;
                                    lblKariInvName.Value = string.Empty;
                                }
                            }
                        }
                    }
                }
            }

            #region 振替
            // Payee cells exist only on the transfer grid and only when PayeeFiled is on. In this
            // method they are only ever enabled and painted ColorEnter, never disabled.
            if (MultiRow == gcMultiRowFurikae && PayeeFiled)
            {
                var numDrPayee = MultiRow.Rows[RowIndex].Cells[CELL_KARI_PAYEE_CD] as GcNumberCell;
                var btnDrPayee = MultiRow.Rows[RowIndex].Cells[CELL_BTN_DR_PAYEE] as ButtonCell;
                var txtDrPayee = MultiRow.Rows[RowIndex].Cells[CELL_KARI_PAYEE_NAME] as GcTextBoxCell;
                numDrPayee.Selectable = true;
                numDrPayee.Enabled = true;
                numDrPayee.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
                btnDrPayee.Selectable = true;
                btnDrPayee.Enabled = true;
                txtDrPayee.Selectable = true;
                txtDrPayee.Enabled = true;
                txtDrPayee.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
            }
            #endregion

            #endregion

            #region 貸方

            // The credit side repeats the debit rules with the 貸 cells and columns, so any rule
            // change on one side needs the same change on the other.
            var textKasiKamoku = MultiRow.Rows[RowIndex].Cells[CELL_KASI_KAMOKU_CD] as GcTextBoxCell;
            var numKasiHojyo = MultiRow.Rows[RowIndex].Cells[CELL_KASI_HOJYO_CD] as GcNumberCell;
            var numKasiZei = MultiRow.Rows[RowIndex].Cells[CELL_KASI_ZEI_CD] as GcNumberCell;
            var numKasiInv = MultiRow.Rows[RowIndex].Cells[CELL_KASI_INV_CD] as GcNumberCell;
            var btnKasiHojyo = MultiRow.Rows[RowIndex].Cells[CELL_BTN_CR_HOJYO] as ButtonCell;
            var btnKasiTax = MultiRow.Rows[RowIndex].Cells[CELL_BTN_CR_TAX] as ButtonCell;
            var btnKasiInv = MultiRow.Rows[RowIndex].Cells[CELL_BTN_KASI_INV] as ButtonCell;
            var lblKasiInvname = MultiRow.Rows[RowIndex].Cells[CELL_KASI_INV_NAME] as LabelCell;

            // As on the debit side, DBNull or a code converting to 0 counts as no account.
            if (textKasiKamoku.Value == DBNull.Value || Nz.Replace(textKasiKamoku.Value, 0).ToInt32() == 0)
            {
                //科目CDが空なら
                numKasiHojyo.Selectable = false;
                // Values are kept here too; only enabled state and color change.
                numKasiHojyo.Enabled = false;
                numKasiHojyo.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                numKasiZei.Selectable = false;
                numKasiZei.Enabled = false;
                numKasiZei.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                numKasiInv.Selectable = false;
                numKasiInv.Enabled = false;
                numKasiInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                btnKasiHojyo.Selectable = false;
                btnKasiHojyo.Enabled = false;
                btnKasiTax.Selectable = false;
                btnKasiTax.Enabled = false;
                btnKasiInv.Selectable = false;
                btnKasiInv.Enabled = false;
            }
            else
            {
                // Lookup by 入力ID again; an unknown code leaves every credit cell as it was.
                if (dsKamoku3.M科目.Where(x => x.Is入力IDNull() == false && x.入力ID == Nz.Replace(textKasiKamoku.Value, 0).ToInt32()).Any())
                {
                    var KAMOKU = dsKamoku3.M科目.Where(x => x.Is入力IDNull() == false && x.入力ID == Nz.Replace(textKasiKamoku.Value, 0).ToInt32()).First();
                    numKasiHojyo.Selectable = KAMOKU.補助FLG;
                    // The sub-account cell and button follow the credit account's 補助FLG.
                    numKasiHojyo.Enabled = KAMOKU.補助FLG;
                    btnKasiHojyo.Selectable = KAMOKU.補助FLG;
                    btnKasiHojyo.Enabled = KAMOKU.補助FLG;
                    numKasiHojyo.Style.BackColor = KAMOKU.補助FLG ?
                        Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color() : Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                    // An empty TaxType skips all tax and invoice handling for this side.
                    if (!string.IsNullOrEmpty(TaxType))
                    {
                        //消費税科目指定あり
                        if (MultiRow == gcMultiRowSyuusi || Nz.Replace(KAMOKU[$"貸{TaxType}"], -1).ToInt32() == -1)
                        {
                            // The column read is 貸 followed by TaxType, with a missing value
                            // treated as -1. The summary grid gflows here unconditionally.
                            numKasiZei.Selectable = false;
                            numKasiZei.Enabled = false;
                            numKasiZei.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                            btnKasiTax.Selectable = false;
                            btnKasiTax.Enabled = false;
                            numKasiZei.Value = DBNull.Value;
                            numKasiInv.Selectable = false;
                            numKasiInv.Enabled = false;
                            numKasiInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                            btnKasiInv.Selectable = false;
                            btnKasiInv.Enabled = false;
                            // Clearing both codes keeps stale tax or invoice values from staying
                            // on an account without a tax code.
                            numKasiInv.Value = DBNull.Value;
                        }
                        else
                        {
                            //KAMOKU側消費税コードがあった場合
                            numKasiZei.Selectable = PermissionTaxField;
                            // PermissionTaxField controls whether the credit tax code can be
                            // entered, while the background is still set to ColorEnter.
                            numKasiZei.Enabled = PermissionTaxField;
                            numKasiZei.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
                            btnKasiTax.Selectable = PermissionTaxField;
                            btnKasiTax.Enabled = PermissionTaxField;
                            // A blank or 0 tax code closes the invoice cell and clears its code
                            // and name.
                            if (numKasiZei.Value == DBNull.Value || Nz.Replace(numKasiZei.Value, 0).ToInt32() == 0)
                            {
                                //消費税コードが空なら非活性
                                numKasiInv.Selectable = false;
                                numKasiInv.Enabled = false;
                                numKasiInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                                btnKasiInv.Selectable = false;
                                btnKasiInv.Enabled = false;
                                numKasiInv.Value = DBNull.Value;
                                lblKasiInvname.Value = string.Empty;
                            }
                            else
                            {
                                // Only a tax code whose M消費税 row has IsInvoice set opens the
                                // invoice cell and button.
                                if (dsZei.M消費税.Where(x => x.ID == Nz.Replace(numKasiZei.Value, 0).ToInt32() && x.IsInvoice).Any())
                                {
                                    //消費税マスター存在時
                                    //インボイス
                                    numKasiInv.Selectable = true;
                                    numKasiInv.Enabled = true;
                                    numKasiInv.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
                                    btnKasiInv.Selectable = true;
                                    btnKasiInv.Enabled = true;
                                }
                                else
                                {
                                    numKasiInv.Selectable = false;
                                    numKasiInv.Enabled = false;
                                    numKasiInv.Style.BackColor = Configuration.RowMHoujin.ColorEmpty.ConvertColorFromVB6Color();
                                    btnKasiInv.Selectable = false;
                                    btnKasiInv.Enabled = false;
                                    // A non-invoice or unknown tax code drops any invoice code and
                                    // label text.
                                    numKasiInv.Value = DBNull.Value;
                                    lblKasiInvname.Value = string.Empty;
                                }
                            }
                        }
                    }
                }
            }
            #region 振替
            // The credit payee cells open under the same condition as the debit ones: transfer
            // grid and PayeeFiled.
            if (MultiRow == gcMultiRowFurikae && PayeeFiled)
            {
                var numCrPayee = MultiRow.Rows[RowIndex].Cells[CELL_KASI_PAYEE_CD] as GcNumberCell;
                var btnCrPayee = MultiRow.Rows[RowIndex].Cells[CELL_BTN_CR_PAYEE] as ButtonCell;
                var txtCrPayee = MultiRow.Rows[RowIndex].Cells[CELL_KASI_PAYEE_NAME] as GcTextBoxCell;
                numCrPayee.Selectable = true;
                numCrPayee.Enabled = true;
                numCrPayee.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
                btnCrPayee.Selectable = true;
                btnCrPayee.Enabled = true;
                txtCrPayee.Selectable = true;
                txtCrPayee.Enabled = true;
                txtCrPayee.Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
            }
            #endregion

            #endregion
        }
    }
}
