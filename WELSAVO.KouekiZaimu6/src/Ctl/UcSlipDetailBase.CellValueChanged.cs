/*
 * Handles value edits in the two detail grids, gcMultiRowFurikae and gcMultiRowSyuusi, and decides
 * which tax cells can be entered. Each grid's own handler detaches itself and runs the shared
 * dispatcher gcMultiRow_CellValueChanged. The dispatcher routes by cell name to the account,
 * sub-code, tax, invoice, amount and payee handlers, then refreshes the row through
 * SetDetailState, after which the handler reattaches. On an account-code change,
 * KamokuCellValueChanged validates the code, fills the name and tax class, and clears the
 * sub-code; for gcMultiRowFurikae it also mirrors a cash-flow account into the same row of
 * gcMultiRowSyuusi. SetTaxField separately walks every gcMultiRowFurikae row to enable or disable
 * each side's tax cell and its calculation button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    ///  伝票明細（借方＋貸方）
    /// </summary>
    public partial class UcSlipDetailBase : UserControl, ISupportInitialize
    {
        //---------------------------------------------------------------
        // イベントハンドラ般
        //---------------------------------------------------------------
        public void SetTaxField()
        {
            // Every row is visited, and the debit side (借方) and credit side (貸方) are decided
            // separately by the same rules.
            for (int i = 0; i < gcMultiRowFurikae.RowCount; i++)
            {
                var kariKamoku = gcMultiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_CD] as GcTextBoxCell;
                var kasiKamoku = gcMultiRowFurikae.Rows[i].Cells[CELL_KASI_KAMOKU_CD] as GcTextBoxCell;

                var kariZeigaku = gcMultiRowFurikae.Rows[i].Cells[CELL_KARI_ZEI_CD] as GcNumberCell;
                var drButton = gcMultiRowFurikae.Rows[i].Cells[CELL_BTN_DR_TAX] as ButtonCell;
                var kasiZeigaku = gcMultiRowFurikae.Rows[i].Cells[CELL_KASI_ZEI_CD] as GcNumberCell;
                var crButton = gcMultiRowFurikae.Rows[i].Cells[CELL_BTN_CR_TAX] as ButtonCell;

                // With permission, a side is enabled only when its account code is non-zero,
                // matches an M科目 row by 入力ID, and that row's column (side prefix plus TaxType) is
                // not DBNull. Nz turns DBNull into -1, so a stored -1 also disables the side.
                // Without permission, both sides are disabled.
                if (PermissionTaxField == true)
                {
                    // 借方側
                    // 科目が selectabele = Empty / enable = false
                    if (kariKamoku.Value == DBNull.Value || Nz.Replace(kariKamoku.Value, 0).ToInt32() == 0)
                    {
                        // 税額入力
                        kariZeigaku.Selectable = false;
                        kariZeigaku.Enabled = false;
                        kariZeigaku.Style.BackColor
                            = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                        // 税額計算ボタン
                        drButton.Selectable = false;
                        drButton.Enabled = false;
                    }
                    else
                    {
                        // If no M科目 row matches the code, neither inner branch runs, and the tax
                        // cell and button keep whatever state an earlier call left them in.
                        if (dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID ==
                           Nz.Replace(kariKamoku.Value, 0).ToInt32())
                           .Any())
                        {
                            // The lookup is repeated here, and First finds a row because Any has
                            // just confirmed a match. Example: code 15 whose row holds DBNull in
                            // the 借 column gives -1, so the debit tax cell and button are disabled
                            // and painted ColorEmpty.
                            if (Nz.Replace(dsKamoku3.M科目.Where(x =>
                                !x.Is入力IDNull() && x.入力ID == Nz.Replace(kariKamoku.Value, 0).ToInt32())
                                .First()["借" + TaxType], -1).ToInt32() == -1)
                            {
                                // 税額入力
                                kariZeigaku.Selectable = false;
                                kariZeigaku.Enabled = false;
                                kariZeigaku.Style.BackColor
                                    = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);

                                // 税額計算ボタン
                                drButton.Selectable = false;
                                drButton.Enabled = false;
                            }
                            else
                            {
                                // 税額入力
                                kariZeigaku.Selectable = true;
                                kariZeigaku.Enabled = true;
                                kariZeigaku.Style.BackColor
                                    = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
                                // 税額計算ボタン
                                drButton.Selectable = true;
                                drButton.Enabled = true;
                            }
                        }
                    }

                    // 貸方側
                    if (kasiKamoku.Value == DBNull.Value || Nz.Replace(kasiKamoku.Value, 0).ToInt32() == 0)
                    {
                        // 税額入力
                        kasiZeigaku.Selectable = false;
                        kasiZeigaku.Enabled = false;
                        kasiZeigaku.Style.BackColor
                            = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                        // 税額計算ボタン
                        crButton.Selectable = false;
                        crButton.Enabled = false;
                    }
                    else
                    {
                        // The credit side follows the debit logic exactly but reads the column
                        // prefixed with 貸.
                        if (dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID 
                           == Nz.Replace(kasiKamoku.Value, 0).ToInt32())
                           .Any())
                        {
                            if (Nz.Replace(dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID 
                               == Nz.Replace(kasiKamoku.Value, 0).ToInt32())
                               .First()["貸" + TaxType], -1).ToInt32() == -1)
                            {
                                // 税額入力
                                kasiZeigaku.Selectable = false;
                                kasiZeigaku.Enabled = false;
                                kasiZeigaku.Style.BackColor
                                    = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);

                                // 税額計算ボタン
                                crButton.Selectable = false;
                                crButton.Enabled = false;
                            }
                            else
                            {
                                // 税額入力
                                kasiZeigaku.Selectable = true;
                                kasiZeigaku.Enabled = true;
                                kasiZeigaku.Style.BackColor
                                    = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
                                // 税額計算ボタン
                                crButton.Selectable = true;
                                crButton.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    // 税額入力
                    kariZeigaku.Selectable = false;
                    kariZeigaku.Enabled = false;
                    kariZeigaku.Style.BackColor
                        = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                    // 税額計算ボタン
                    drButton.Selectable = false;
                    drButton.Enabled = false;

                    // 税額入力
                    kasiZeigaku.Selectable = false;
                    kasiZeigaku.Enabled = false;
                    kasiZeigaku.Style.BackColor
                        = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                    // 税額計算ボタン
                    crButton.Selectable = false;
                    crButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// GcMultiRowのCellValueChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRowFurikae_CellValueChanged(object sender, CellEventArgs e)
        {
            // The handler detaches itself first so that cell writes made below into
            // gcMultiRowFurikae do not re-enter it; it is reattached at the end. Only this grid's
            // handler is detached, so writes into gcMultiRowSyuusi are outside this guard.
            this.gcMultiRowFurikae.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRowFurikae_CellValueChanged);

            // 共通処理
            gcMultiRow_CellValueChanged(sender, e);

            // 科目コードが変更された場合
            if (e.CellName == CELL_KARI_KAMOKU_CD || e.CellName == CELL_KASI_KAMOKU_CD)
            {
                // By this point the dispatcher has already run KamokuCellValueChanged, which
                // cleared the sub-code cell. These calls then re-evaluate the sub-code, tax and
                // invoice cells with the same event arguments, whose CellName is still the account
                // cell.
                HojyoCellValueChanged(sender, e);
                ZeiCellValueChanged(sender, e);
                InvoiceCellValueChanged(sender, e);
            }
            // データ更新状態
            Modified = true;

            // Reattached last. The Modified flag above is set for every edit in this grid,
            // whichever cell changed.
            this.gcMultiRowFurikae.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRowFurikae_CellValueChanged);
        }

        /// <summary>
        /// GcMultiRowのCellValueChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRowSyuusi_CellValueChanged(object sender, CellEventArgs e)
        {
            // This uses the same detach and reattach guard as the other grid. After an account
            // change, this grid only re-runs the sub-code handler, and it never sets Modified.
            this.gcMultiRowSyuusi.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRowSyuusi_CellValueChanged);

            // 共通処理
            gcMultiRow_CellValueChanged(sender, e);

            // 科目コードが変更された場合
            if (e.CellName == CELL_KARI_KAMOKU_CD || e.CellName == CELL_KASI_KAMOKU_CD)
            {
                HojyoCellValueChanged(sender, e);
            }

            this.gcMultiRowSyuusi.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRowSyuusi_CellValueChanged);
        }

        /// <summary>
        /// セル値更新イベント（共通処理）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRow_CellValueChanged(object sender, CellEventArgs e)
        {
            // The cell-name checks are independent ifs, so each matching handler runs.
            // SetDetailState always runs last for the edited row, whatever cell changed.
            GcMultiRow gcMultiRow = sender as GcMultiRow;

            // 科目コード更新の場合
            if (e.CellName == CELL_KARI_KAMOKU_CD || e.CellName == CELL_KASI_KAMOKU_CD)
            {
                KamokuCellValueChanged(sender, e);
            }

            // 事業区分
            if (e.CellName == CELL_KARI_HOJYO_CD || e.CellName == CELL_KASI_HOJYO_CD)
            {
                HojyoCellValueChanged(sender, e);
            }
            // 税種区分、非課税区分
            if (e.CellName == CELL_KARI_ZEI_CD || e.CellName == CELL_KASI_ZEI_CD)
            {
                ZeiCellValueChanged(sender, e);
            }

            // 適格請求書保存方式
            if (e.CellName == CELL_KARI_INV_CD || e.CellName == CELL_KASI_INV_CD)
            {
                InvoiceCellValueChanged(sender, e);
            }

            // 金額更新の場合
            if (e.CellName == CELL_KARI_MONEY || e.CellName == CELL_KASI_MONEY)
            {
                AmountCellValueChanged(sender, e);
            }
            // 取引先更新の場合
            if (e.CellName == CELL_KARI_PAYEE_CD || e.CellName == CELL_KASI_PAYEE_CD)
            {
                PayeeCellValueChanged(sender, e);
            }
            // 取引先名更新の場合
            if (e.CellName == CELL_KARI_PAYEE_NAME || e.CellName == CELL_KASI_PAYEE_NAME)
            {
                PayeeNameCellValueChanged(sender, e);
            }

            SetDetailState(gcMultiRow, e.RowIndex);
        }

        /// <summary>
        /// Validates the code typed into an account cell and fills the dependent cells of the same
        /// row. Any cell name other than the debit account cell is handled as the credit side.
        /// </summary>
        protected void KamokuCellValueChanged(object sender, CellEventArgs e)
        {
            var gcMultiRow = sender as GcMultiRow;
            var kamokuCell = string.Empty;
            var hojyoCell = string.Empty;
            var zeiCell = string.Empty;
            var kingakuCell = string.Empty;
            var cfx_column = string.Empty;        // キャッシュフロー項目ごとの収支を取得するため
            var col = string.Empty;

            if (e.CellName == CELL_KARI_KAMOKU_CD)
            {
                kamokuCell = CELL_KARI_KAMOKU_NAME;
                hojyoCell = CELL_KARI_HOJYO_CD;
                zeiCell = CELL_KARI_ZEI_CD;
                kingakuCell = CELL_KARI_MONEY;
                cfx_column = "DrCFItemID";         // キャッシュフロー項目ごとの収支を取得するため
                // col stays empty when TaxType is empty, and that later skips the tax-class fill
                // entirely.
                if (!String.IsNullOrEmpty(TaxType))
                {
                    col = "借" + TaxType;
                }
            }
            else
            {
                kamokuCell = CELL_KASI_KAMOKU_NAME;
                hojyoCell = CELL_KASI_HOJYO_CD;
                zeiCell = CELL_KASI_ZEI_CD;
                kingakuCell = CELL_KASI_MONEY;
                cfx_column = "CrCFItemID";         // キャッシュフロー項目ごとの収支を取得するため
                if (!String.IsNullOrEmpty(TaxType))
                {
                    col = "貸" + TaxType;
                }
            }

            // An empty or DBNull code becomes 0, which can never pass the 入力ID > 0 test below.
            var code = Nz.Replace(gcMultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value, 0).ToInt32();
            bool ret = false;
            // A code is accepted only if the grid's own list has a row with that positive 入力ID,
            // the Jituzai nature, and SegID equal to _subSegId. The list is dsKamoku1 for
            // gcMultiRowFurikae and dsKamoku2 for gcMultiRowSyuusi; any other sender leaves ret
            // false.
            if (gcMultiRow == gcMultiRowFurikae)
            {
                ret = dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID > 0
                    && x.入力ID == code && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai && x.SegID == _subSegId).Any();
            }
            else if (gcMultiRow == gcMultiRowSyuusi)
            {
                ret = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID > 0
                    && x.入力ID == code && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai && x.SegID == _subSegId).Any();
            }

            if (ret)
            {
                Data.DsKamoku.M科目Row drKamoku;
                // The full row is read from dsKamoku3.M科目 using the same 入力ID and nature but no
                // SegID filter. First requires such a row to exist there.
                drKamoku = dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID == code
                    && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).First();

                // 科目名称
                gcMultiRow.Rows[e.RowIndex].Cells[kamokuCell].Value = drKamoku.科目表示用;
                // 課否
                if (!String.IsNullOrEmpty(col))
                {
                    // Only gcMultiRowFurikae takes the tax class, and only a positive value
                    // overwrites the tax cell. A value of 0 or DBNull leaves the current tax value
                    // as it was.
                    var iKazei = Nz.Replace(drKamoku[col], 0).ToInt32();
                    if (gcMultiRow == gcMultiRowFurikae)
                    {
                        if (0 < iKazei)
                        {
                            gcMultiRow.Rows[e.RowIndex].Cells[zeiCell].Value = iKazei;
                        }
                    }
                }
                // CF項目ID
                if (gcMultiRow == gcMultiRowFurikae && !DirectCF)
                {
                    // The value is mirrored into gcMultiRowSyuusi at the same row index and the
                    // same cell index as the edited cell. The cell names used here, and the CF
                    // column, were chosen above by side.
                    var gcCell = gcMultiRowSyuusi.Rows[e.RowIndex].Cells[e.CellIndex] as GcTextBoxCell;

                    // With no CF item ID, an account flagged 資金収支 is mirrored as itself, together
                    // with the edited side's amount. Otherwise the mirrored code and amount are
                    // both cleared.
                    if (drKamoku[cfx_column] == DBNull.Value)
                    {
                        if (drKamoku.資金収支)
                        {
                            gcCell.Value = drKamoku.入力ID;
                            gcMultiRowSyuusi.Rows[e.RowIndex].Cells[kingakuCell].Value = gcMultiRow.Rows[e.RowIndex].Cells[kingakuCell].Value;
                        }
                        else
                        {
                            gcCell.Value = DBNull.Value;
                            gcMultiRowSyuusi.Rows[e.RowIndex].Cells[kingakuCell].Value = DBNull.Value;
                        }
                    }
                    else
                    {
                        // 科目ID取得
                        int CfItemID = Nz.Replace(drKamoku[cfx_column], 0).ToInt32();
                        // With a CF item ID, the mirrored code becomes the 入力ID of the M科目 row
                        // whose ItemID equals it. If no such row exists, the mirrored cell keeps
                        // its value, and in this branch the amount is never copied.
                        if (dsKamoku3.M科目.Where(x => x.ItemID == CfItemID).Any())
                        {
                            gcCell.Value = dsKamoku3.M科目.Where(x => x.ItemID == CfItemID).First().入力ID;
                        }
                    }
                }
            }
            else
            {
                // For a rejected code, 0 blanks the name and any other value shows ERR, for
                // example 999 when no list row matches. The tax cell is cleared, and for
                // gcMultiRowFurikae so is the mirrored account, but the mirrored amount is left in
                // place.
                if (code == 0)
                {
                    gcMultiRow.Rows[e.RowIndex].Cells[kamokuCell].Value = String.Empty;
                }
                else
                {
                    gcMultiRow.Rows[e.RowIndex].Cells[kamokuCell].Value = "ERR";
                }
                gcMultiRow.Rows[e.RowIndex].Cells[zeiCell].Value = DBNull.Value;
                if (gcMultiRow == gcMultiRowFurikae && !DirectCF)
                {
                    var gcCell = gcMultiRowSyuusi.Rows[e.RowIndex].Cells[e.CellIndex] as GcTextBoxCell;
                    gcCell.Value = DBNull.Value;
                }
            }

            // This runs on every path, so any account change, accepted or rejected, discards the
            // sub-code chosen for the previous account.
            gcMultiRow.Rows[e.RowIndex].Cells[hojyoCell].Value = DBNull.Value;
        }
    }
}
