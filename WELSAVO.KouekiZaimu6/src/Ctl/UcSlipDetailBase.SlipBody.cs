/*
 * Fills and drives the journal-entry detail grids of the slip control. Fill clears both grids and
 * then writes each loaded detail row into the transfer grid gcMultiRowFurikae. It looks up display
 * names in the cached account, sub-account, tax and invoice-category tables, and writes "ERR" when
 * a code has no match. SetPayeeField turns the payee inputs of that grid on or off as a group. The
 * edit and enter event handlers pass control to virtual hooks that derived controls can override.
 * While a remark cell is being edited, its editor is kept in a shared field, and the end-edit
 * handler clears that field again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using WELSAVO.KouekiZaimu6.Dayly;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using System.ComponentModel;
using GrapeCity.Win.Editors;
using GcTextBoxCell = GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell;
using GcNumberCell = GrapeCity.Win.MultiRow.InputMan.GcNumberCell;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 伝票明細で使用するベースコントロール。
    /// </summary>
    public partial class UcSlipDetailBase : UserControl, ISupportInitialize
    {

        #region IMPLEMENTS ISupportInitialize


        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Only the design-mode check runs here, and at design time it returns before anything else
        /// is reached.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if(this.DesignMode){
                return;
            }
        }

        #endregion


        #region パブリック - メソッド


        /// <summary>
        /// Reads PayeeFiled once and applies the result to every row of the transfer grid. The
        /// income/expense grid is not touched here.
        /// </summary>
        public void SetPayeeField()
        {
            bool enable = this.PayeeFiled;
            // Each `as` cast assumes the named cell holds that cell type. If it does not, the cast
            // gives null and the first property set on it throws.
            for (int i = 0; i < gcMultiRowFurikae.RowCount; i++)
            {
                GcTextBoxCell cellKarishiKamokuCD = gcMultiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_CD] as GcTextBoxCell;//借方科目CD
                GcNumberCell cellKarikataPayeeCD = gcMultiRowFurikae.Rows[i].Cells[CELL_KARI_PAYEE_CD] as GcNumberCell;//借方取引先CD
                GcNumberCell cellDebtorsPayeeCD = gcMultiRowFurikae.Rows[i].Cells[CELL_KASI_PAYEE_CD] as GcNumberCell;//貸方取引先CD
                GcTextBoxCell cellKarikataPayeeName = gcMultiRowFurikae.Rows[i].Cells[CELL_KARI_PAYEE_NAME] as GcTextBoxCell;//借方取引先名
                GcTextBoxCell cellDebtorsPayeeName = gcMultiRowFurikae.Rows[i].Cells[CELL_KASI_PAYEE_NAME] as GcTextBoxCell;//貸方取引先名
                ButtonCell cellBntPayeeD = gcMultiRowFurikae.Rows[i].Cells[CELL_BTN_DR_PAYEE] as ButtonCell;//借方取引先ボタン
                ButtonCell cellBntPayeeK = gcMultiRowFurikae.Rows[i].Cells[CELL_BTN_CR_PAYEE] as ButtonCell;//貸方取引先ボタン
                // When enabled, each debit and credit payee code cell, name cell and lookup button
                // becomes enabled and selectable. Code and name cells take the configured entry
                // colour, converted from the VB6-style colour value stored in the settings row.
                if (enable)
                {
                    cellKarikataPayeeCD.Selectable = true;
                    cellKarikataPayeeCD.Enabled = true;
                    cellKarikataPayeeCD.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
                    cellKarikataPayeeName.Selectable = true;
                    cellKarikataPayeeName.Enabled = true;
                    cellKarikataPayeeName.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
                    cellBntPayeeD.Enabled = true;
                    cellBntPayeeD.Selectable = true;

                    cellDebtorsPayeeCD.Selectable = true;
                    cellDebtorsPayeeCD.Enabled = true;
                    cellDebtorsPayeeCD.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
                    cellDebtorsPayeeName.Selectable = true;
                    cellDebtorsPayeeName.Enabled = true;
                    cellDebtorsPayeeName.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
                    cellBntPayeeK.Enabled = true;
                    cellBntPayeeK.Selectable = true;
                }
                else
                {
                    // When disabled, the same cells become unselectable and disabled. Code and
                    // name cells take the configured empty colour, so the whole payee block looks
                    // inactive.
                    cellKarikataPayeeCD.Selectable = false;
                    cellKarikataPayeeCD.Enabled = false;
                    cellKarikataPayeeCD.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                    cellKarikataPayeeName.Selectable = false;
                    cellKarikataPayeeName.Enabled = false;
                    cellKarikataPayeeName.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                    cellBntPayeeD.Enabled = false;
                    cellBntPayeeD.Selectable = false;

                    cellDebtorsPayeeCD.Selectable = false;
                    cellDebtorsPayeeCD.Enabled = false;
                    cellDebtorsPayeeCD.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                    cellDebtorsPayeeName.Selectable = false;
                    cellDebtorsPayeeName.Enabled = false;
                    cellDebtorsPayeeName.Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                    cellBntPayeeK.Enabled = false;
                    cellBntPayeeK.Selectable = false;
                }
            }
        }

        /// <summary>
        /// 設定されたデータをセットする。
        /// </summary>
        public void Fill(DsSlip.usp_SlipBodyKSelectRow[] row)
        {
            // Both grids are emptied first, so nothing from a previously shown slip remains. All
            // values are then written into the transfer grid only.
            ClearMultioRow(gcMultiRowFurikae);
            ClearMultioRow(gcMultiRowSyuusi);
            GcMultiRow multiRow = gcMultiRowFurikae;
            // The value-changed handler is detached while cells are set from code, so those writes
            // do not fire it. It is attached again after the loop.
            gcMultiRowFurikae.CellValueChanged -= new EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowFurikae_CellValueChanged);

            // Each detail goes to grid row Seq - 1, so Seq is 1-based. A detail with Seq 1 lands
            // in row 0 and one with Seq 4 in row 3, whatever order the array has.
            for (int i = 0; i < row.Length; i++)
            {
                #region 借方科目コード

                // The code cell gets the outer account ID. The name is looked up by the inner
                // ItemID in the account input table, and its display column is shown. If no
                // account matches, "ERR" is shown instead of leaving the cell blank.
                if (!row[i].IsDrOuterIDNull())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KARI_KAMOKU_CD, row[i].DrOuterID);
                    if (dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].DrItemID).Any())
                    {
                        string DrItemNM = dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].DrItemID).Select(x => x.科目表示用).First();
                        multiRow.SetValue(row[i].Seq - 1, CELL_KARI_KAMOKU_NAME, DrItemNM);
                    }
                    else
                    {
                        multiRow.SetValue(row[i].Seq - 1, CELL_KARI_KAMOKU_NAME, "ERR");
                    }             
                }
                #endregion

                #region 貸方科目コード

                if (!row[i].IsCrOuterIDNull())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KASI_KAMOKU_CD, row[i].CrOuterID);
                    if (dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].CrItemID).Any())
                    {
                        string CrItemNM = dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].CrItemID).Select(x => x.科目表示用).First();
                        multiRow.SetValue(row[i].Seq - 1, CELL_KASI_KAMOKU_NAME, CrItemNM);
                    }
                    else
                    {
                        multiRow.SetValue(row[i].Seq - 1, CELL_KASI_KAMOKU_NAME, "ERR");
                    }
                }
                #endregion

                #region 借方補助コード

                // Sub-account names need both the account ItemID and the HojyoID to match in the
                // sub-account table. The short name is shown when found; otherwise "ERR".
                if (!row[i].IsDrHojyoCDNull())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KARI_HOJYO_CD, row[i].DrHojyoCD);
                    if (dsKamoku3.M補助.Where(x => x.ItemID == row[i].DrItemID && x.HojyoID == row[i].DrHojyoID).Any())
                    {
                        string DrHojyoNM = dsKamoku3.M補助.Where(x => x.ItemID == row[i].DrItemID && x.HojyoID == row[i].DrHojyoID).Select(x => x.略称).First();
                        multiRow.SetValue(row[i].Seq - 1, CELL_KARI_HOJYO_NAME, DrHojyoNM);
                    }
                    else
                    {
                        multiRow.SetValue(row[i].Seq - 1, CELL_KARI_HOJYO_NAME, "ERR");
                    }
                }
                #endregion

                #region 貸方補助コード

                if (!row[i].IsCrHojyoCDNull())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KASI_HOJYO_CD, row[i].CrHojyoCD);
                    if (dsKamoku3.M補助.Where(x => x.ItemID == row[i].CrItemID && x.HojyoID == row[i].CrHojyoID).Any())
                    {
                        string CrHojyoNM = dsKamoku3.M補助.Where(x => x.ItemID == row[i].CrItemID && x.HojyoID == row[i].CrHojyoID).Select(x => x.略称).First();
                        multiRow.SetValue(row[i].Seq - 1, CELL_KASI_HOJYO_NAME, CrHojyoNM);
                    }
                    else
                    {
                        multiRow.SetValue(row[i].Seq - 1, CELL_KASI_HOJYO_NAME, "ERR");
                    }
                    // Only the credit sub-account code cell is made selectable here after its
                    // value is set.
                    multiRow.Rows[row[i].Seq - 1].Cells[CELL_KASI_HOJYO_CD].Selectable=true;
                }
                #endregion

                #region 借方消費税コード

                // A tax ID of zero or below is treated like a missing one, so neither the code nor
                // the name is written.
                if (!row[i].Is借消費税IDNull()  && row[i].借消費税ID > 0)
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KARI_ZEI_CD, row[i].借消費税ID);
                    if (dsZei.M消費税.Where(x => x.ID == row[i].借消費税ID).Any())
                    {
                        var z = dsZei.M消費税.Where(x => x.ID == row[i].借消費税ID).First();
                        // The name column is chosen at run time by appending "略称" to TaxType. The
                        // tax table therefore needs a column with that exact combined name, or the
                        // indexer lookup fails.
                        multiRow.SetValue(row[i].Seq - 1, CELL_KARI_ZEI_NAME, z[this.TaxType + "略称"]);
                    }
                    else
                    {
                        multiRow.SetValue(row[i].Seq - 1, CELL_KARI_ZEI_NAME, "ERR");
                    }
                }
                #endregion

                #region 借方請求書区分コード

                // The invoice category code is written even when it is zero or negative. Only
                // values above zero get a looked-up short name, so a 0 code leaves the name cell
                // empty.
                if (!row[i].IsDrInvoiceSegTypeNull())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KARI_INV_CD, row[i].DrInvoiceSegType);
                    if (row[i].DrInvoiceSegType > 0)
                    {
                        if (dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].DrInvoiceSegType).Any())
                        {
                            var v = dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].DrInvoiceSegType).First();
                            multiRow.SetValue(row[i].Seq - 1, CELL_KARI_INV_NAME, v.InvoiceSegNameShort);
                        }
                        else
                        {
                            multiRow.SetValue(row[i].Seq - 1, CELL_KARI_INV_NAME, "ERR");
                        }
                    }
                }
                #endregion
                #region 貸方請求書区分コード

                if (!row[i].IsCrInvoiceSegTypeNull())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KASI_INV_CD, row[i].CrInvoiceSegType);
                    if (row[i].CrInvoiceSegType > 0)
                    {
                        if (dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].CrInvoiceSegType).Any())
                        {
                            var v = dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].CrInvoiceSegType).First();
                            multiRow.SetValue(row[i].Seq - 1, CELL_KASI_INV_NAME, v.InvoiceSegNameShort);
                        }
                        else 
                        {
                            multiRow.SetValue(row[i].Seq - 1, CELL_KASI_INV_NAME, "ERR");

                        }
                    }
                }
                #endregion

                #region 貸方消費税コード

                if (!row[i].Is貸消費税IDNull() && row[i].貸消費税ID > 0)
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KASI_ZEI_CD, row[i].貸消費税ID);
                    if (dsZei.M消費税.Where(x => x.ID == row[i].貸消費税ID).Any())
                    {
                        var z = dsZei.M消費税.Where(x => x.ID == row[i].貸消費税ID).First();
                        multiRow.SetValue(row[i].Seq - 1, CELL_KASI_ZEI_NAME, z[this.TaxType + "略称"]);
                    }
                    else
                    {
                        multiRow.SetValue(row[i].Seq - 1, CELL_KASI_ZEI_NAME, "ERR");
                    }
                }
                #endregion

                #region 摘要

                // The two remark lines and the two amounts are copied only when not null. A null
                // value leaves the cell as the clear step left it.
                if (!row[i].Is摘要1Null())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_TEKIYO1, row[i].摘要1);
                }
                if (!row[i].Is摘要2Null())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_TEKIYO2, row[i].摘要2);
                }
                #endregion
                #region 借方金額
                if (!row[i].Is借金額Null())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KARI_MONEY, row[i].借金額);
                }
                #endregion

                #region 貸方金額
                if (!row[i].Is貸金額Null())
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KASI_MONEY, row[i].貸金額);
                }
                #endregion

                #region 借方名称
                // With no payee code, a free-text payee name is shown if it is not empty. With a
                // code, both the code and the name from the payee master are shown, and any
                // free-text name is ignored.
                if (row[i].IsDrToriCDNull())
                {
                    if (!row[i].IsDrToriNMNull())
                    {
                        if (!string.IsNullOrEmpty(row[i].DrToriNM))
                        {
                            multiRow.SetValue(row[i].Seq - 1, CELL_KARI_PAYEE_NAME, row[i].DrToriNM);
                        }
                    }
                }
                else
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KARI_PAYEE_CD, row[i].DrToriCD);
                    multiRow.SetValue(row[i].Seq - 1, CELL_KARI_PAYEE_NAME, row[i].DrToriMasterNM);
                }

                #endregion
                #region 貸方名称
                if (row[i].IsCrToriCDNull())
                {
                    if (!row[i].IsCrToriNMNull())
                    {
                        if (!string.IsNullOrEmpty(row[i].CrToriNM))
                        {
                            multiRow.SetValue(row[i].Seq - 1, CELL_KASI_PAYEE_NAME, row[i].CrToriNM);
                        }
                    }
                }
                else
                {
                    multiRow.SetValue(row[i].Seq - 1, CELL_KASI_PAYEE_CD, row[i].CrToriCD);
                    multiRow.SetValue(row[i].Seq - 1, CELL_KASI_PAYEE_NAME, row[i].CrToriMasterNM);

                }
                #endregion
                // Called once per detail after all of its values are set, so the row state is
                // worked out from the complete row.
                SetDetailState(multiRow, row[i].Seq - 1);

            }
            // Reattached only after the last row, so loading a slip never triggers value-change
            // processing for its own cells.
            gcMultiRowFurikae.CellValueChanged += new EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowFurikae_CellValueChanged);
        }

        /// <summary>
        /// The base version returns null; derived controls override it to build the detail rows to
        /// insert.
        /// </summary>
        public virtual SlipDetail[] GetInsertRow(bool IsCF)
        {
            return null;
        }


        #endregion

        #region プロテクテッド - メソッド
        /// <summary>
        /// Returns null here. It is an overridable hook that receives the grid to read rows from.
        /// </summary>
        protected virtual SlipDetail[] GetInsertRow(GcMultiRow MultiRow)
        {
            return null;
        }

        /// <summary>
        /// When a text editor opens on either remark cell of the transfer grid, it is kept in the
        /// matching field. This lets other code reach the live editor while editing is in progress.
        /// </summary>
        protected virtual void MultiRowFurikae_EditingControlSettings(object sender, GrapeCity.Win.MultiRow.EditingControlShowingEventArgs e)
        {
            GcMultiRow multiRow = sender as GcMultiRow;
            if (e.Control is GcTextBoxEditingControl)
            {
                if (multiRow.CurrentCellPosition.CellName == CELL_TEKIYO1)
                {

                    // Holds the editor only until the cell's edit ends, when EditingControlDispose
                    // sets it back to null.
                    this._textEditingContoro1 = e.Control as GcTextBox;
                }
                if (multiRow.CurrentCellPosition.CellName == CELL_TEKIYO2)
                {

                    this._textEditingContoro2 = e.Control as GcTextBox;
                }
            }
        }
        /// <summary>
        /// No behaviour in the base class; derived controls may override it for the income/expense
        /// grid.
        /// </summary>
        protected virtual void MultiRowSyuusi_EditingControlSettings(object sender, GrapeCity.Win.MultiRow.EditingControlShowingEventArgs e)
        {
            //Empty
        }
        #endregion

        #region PRIVATE - EVENTS

      

        /// <summary>
        /// Copies both remark lines from the row above into the current row. For example, with row
        /// 3 current, row 2's two remarks are written into row 3.
        /// </summary>
        private void RowRemarkCopy_Click(object sender, EventArgs e)
        {
            GcMultiRow multirow;
            // Any slip type other than transfer uses the income/expense grid to find the current
            // row.
            if (this.ActiveSlipType == TabType.Furikae)
            {
                multirow = gcMultiRowFurikae;
            }
            else
            {
                multirow = gcMultiRowSyuusi;
            }
            Section currentRow = multirow.CurrentRow;
            if (currentRow == null)
                return;
            if (currentRow == null) return;
            int rowNo = currentRow.Index;
            // Row 0 has no previous row to copy from, so the click does nothing there.
            if (rowNo == 0) return; //先頭行はコピーしない
            this.gcMultiRowFurikae.SetValue(rowNo, CELL_TEKIYO1, this.gcMultiRowFurikae.GetValue(rowNo - 1, CELL_TEKIYO1));
            this.gcMultiRowFurikae.SetValue(rowNo, CELL_TEKIYO2, this.gcMultiRowFurikae.GetValue(rowNo - 1, CELL_TEKIYO2));
            // The current cell is moved to the second remark and then to the first, so focus ends
            // on the first remark of the same row.
            this.gcMultiRowFurikae.CurrentCellPosition = new CellPosition(rowNo, CELL_TEKIYO2);
            this.gcMultiRowFurikae.CurrentCellPosition = new CellPosition(rowNo, CELL_TEKIYO1);
        }

        /// <summary>
        /// Forwards to the overridable settings hook, so derived controls can change editor setup
        /// without wiring the event again.
        /// </summary>
        private void gcMultiRowFurikae_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            this.MultiRowFurikae_EditingControlSettings(sender, e);
        }

        private void gcMultiRowSyuusi_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            this.MultiRowSyuusi_EditingControlSettings(sender, e);
        }

        /// <summary>
        /// Both grids clear the stored remark editors when any cell edit ends, including cells that
        /// are not remark cells.
        /// </summary>
        private void gcMultiRowFurikae_CellEndEdit(object sender, CellEndEditEventArgs e)
        {
            this.EditingControlDispose(sender, e);
        }

        private void gcMultiRowSyuusi_CellEndEdit(object sender, CellEndEditEventArgs e)
        {
            this.EditingControlDispose(sender, e);
        }
        #endregion

        #region プロテクテッド - メソッド

        /// <summary>
        /// Only drops the two stored editor references. After an edit, neither field points at an
        /// editing control until another remark editor opens.
        /// </summary>
        protected void EditingControlDispose(object sender, CellEndEditEventArgs e)
        {
            if (this._textEditingContoro1 != null)
            {
                this._textEditingContoro1 = null;
            }
            if (this._textEditingContoro2 != null)
            {
                this._textEditingContoro2 = null;
            }
        }


        /// <summary>
        /// The overridable hook runs first. Then, if the entered cell is one of the four dummy
        /// cells, a Tab keystroke is sent so focus moves past it to the next cell.
        /// </summary>
        private void gcMultiRowFurikae_CellEnter(object sender, CellEventArgs e)
        {
            this.MultiRowFurikae_CellEnter(sender, e);
            if (e.CellName == "textCellDrDummy" || e.CellName == "textCellCrDummy" || e.CellName == "textCellDrDummy2" || e.CellName == "textCellCrDummy2")
            {
                // SendKeys queues the key to the active window, so the move happens after this
                // handler returns.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Same skip rule for the income/expense grid, using the same four dummy cell names.
        /// </summary>
        private void gcMultiRowSyuusi_CellEnter(object sender, CellEventArgs e)
        {
            this.MultiRowSyuusi_CellEnter(sender, e);
            if (e.CellName == "textCellDrDummy" || e.CellName == "textCellCrDummy" || e.CellName == "textCellDrDummy2" || e.CellName == "textCellCrDummy2")
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Empty base hooks that are called before the dummy-cell check; derived controls override
        /// them to react when a cell is entered.
        /// </summary>
        protected virtual void MultiRowFurikae_CellEnter(object sender, CellEventArgs e)
        {
            //Empty
        }
        protected virtual void MultiRowSyuusi_CellEnter(object sender, CellEventArgs e)
        {
            //Empty
        }

        #endregion
    }
}
