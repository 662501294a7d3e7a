/*
 * Fills the transfer grid gcMultiRowFurikae from an array of template slip body rows, placing each
 * row by its Seq value offset from startRow. For each debit and credit side it writes the stored
 * codes and resolves display names against the in-memory tables in dsKamoku1, dsKamoku3 and dsZei,
 * writing "ERR" when a code has no match. Remarks, amounts and payees are copied as well, and
 * SetDetailState runs on each filled grid row. The CellValueChanged handler is detached for the
 * whole fill and reattached at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using FarPoint.Win.Spread.CellType;
using Microsoft.VisualBasic;
using WELSAVO.KouekiZaimu6;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSlipDetailBase : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// 2015/04/17 標準税率対応まとめ 標準税率対応により請求書区分情報を表示できるようにする。
        /// </summary>
        public void Fill(DsTeikeiSlipZ.Q定型BodyKRow[] row, string remarkReplaceStr, int startRow = 0)
        {
            // The grid is reset only when filling from the top; with a nonzero startRow the
            // earlier rows are kept, and any cell a source row leaves null keeps whatever value it
            // already had.
            if (startRow == 0) ClearMultioRow(gcMultiRowFurikae);
            GcMultiRow multi = gcMultiRowFurikae;
            // Unhooking the handler stops each SetValue below from raising
            // gcMultiRowFurikae_CellValueChanged; it is hooked again only after every row has been
            // written.
            gcMultiRowFurikae.CellValueChanged -= gcMultiRowFurikae_CellValueChanged;
            // The target grid row comes from Seq, not from the loop index i, so array order does
            // not matter; for example startRow 3 and Seq 2 give grid row 4, and two rows with the
            // same Seq write to the same grid row.
            for (int i = 0; i < row.Length; i++)
            {
                if (!row[i].Is借入力IDNull())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_KAMOKU_CD, row[i].借入力ID);
                    // The name is looked up by DrItemID, not by the 借入力ID code just written, so
                    // the code cell and the name cell come from different fields of the same row.
                    if (dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].DrItemID).Any())
                    {
                        string KamokuName = dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].DrItemID).Select(x => x.科目表示用).First();
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_KAMOKU_NAME, KamokuName);
                    }
                    else
                    {
                        // An account code with no matching ItemID still shows its code, and the
                        // name cell gets the literal "ERR".
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_KAMOKU_NAME, "ERR");
                    }
                }

                if (!row[i].Is貸入力IDNull())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_KAMOKU_CD, row[i].貸入力ID);
                    if (dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].CrItemID).Any())
                    {
                        string KamokuName = dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].CrItemID).Select(x => x.科目表示用).First();
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_KAMOKU_NAME, KamokuName);
                    }
                    else
                    {
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_KAMOKU_NAME, "ERR");
                    }
                }

                if (!row[i].IsDrHojyoCDNull())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_HOJYO_CD, row[i].DrHojyoCD);
                    // Sub-accounts are matched on the pair of account ItemID and HojyoID, so the
                    // same HojyoID under a different account does not match.
                    if (dsKamoku3.M補助.Where(x => x.ItemID == row[i].DrItemID && x.HojyoID == row[i].DrHojyoID).Any())
                    {
                        string HojyoName = dsKamoku3.M補助.Where(x => x.ItemID == row[i].DrItemID && x.HojyoID == row[i].DrHojyoID).Select(x => x.略称).First();
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_HOJYO_NAME, HojyoName);
                    }
                    else
                    {
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_HOJYO_NAME, "ERR");
                    }
                }

                if (!row[i].IsCrHojyoCDNull())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_HOJYO_CD, row[i].CrHojyoCD);
                    if (dsKamoku3.M補助.Where(x => x.ItemID == row[i].CrItemID && x.HojyoID == row[i].CrHojyoID).Any())
                    {
                        string HojyoName = dsKamoku3.M補助.Where(x => x.ItemID == row[i].CrItemID && x.HojyoID == row[i].CrHojyoID).Select(x => x.略称).First();
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_HOJYO_NAME, HojyoName);
                    }
                    else
                    {
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_HOJYO_NAME, "ERR");
                    }

                    // Only the credit sub-account code cell is made selectable here, and only when
                    // the row has a credit sub-account code.
                    multi.Rows[startRow + row[i].Seq - 1].Cells[CELL_KASI_HOJYO_CD].Selectable = true;
                }

                // A tax ID of zero or below is treated like null, so neither the code nor the name
                // cell is written for it.
                if (!row[i].Is借消費税IDNull() && 0 < row[i].借消費税ID)
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_ZEI_CD, row[i].借消費税ID);
                    if (dsZei.M消費税.Where(x => x.ID == row[i].借消費税ID).Any())
                    {
                        WELSAVO.KouekiZaimu6.Data.DsZei.M消費税Row row2 = dsZei.M消費税.Where(x => x.ID == row[i].借消費税ID).First();
                        // The short-name column is picked at run time by prefixing TaxType to
                        // "略称", so the same tax ID can show a different name depending on TaxType.
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_ZEI_NAME, row2[TaxType + "略称"]);
                    }
                    else
                    {
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_ZEI_NAME, "ERR");
                    }
                }

                if (!row[i].Is貸消費税IDNull() && 0 < row[i].貸消費税ID)
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_ZEI_CD, row[i].貸消費税ID);
                    if (dsZei.M消費税.Where(x => x.ID == row[i].貸消費税ID).Any())
                    {
                        WELSAVO.KouekiZaimu6.Data.DsZei.M消費税Row row2 = dsZei.M消費税.Where(x => x.ID == row[i].貸消費税ID).First();
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_ZEI_NAME, row2[TaxType + "略称"]);
                    }
                    else
                    {
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_ZEI_NAME, "ERR");
                    }
                }

                if (!row[i].IsDrInvoiceSegTypeNull())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_INV_CD, row[i].DrInvoiceSegType);
                    // The invoice segment code is written even when it is zero or negative, but a
                    // name is looked up only for positive values, so a zero code leaves the name
                    // cell untouched.
                    if (0 < row[i].DrInvoiceSegType)
                    {
                        if (dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].DrInvoiceSegType).Any())
                        {
                            // The short name comes from the first M請求書区分 row whose InvoiceSegType
                            // matches the code.
                            WELSAVO.KouekiZaimu6.Data.DsZei.M請求書区分Row row2 = dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].DrInvoiceSegType).First();
                            multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_INV_NAME, row2.InvoiceSegNameShort);
                        }
                        else
                        {
                            multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_INV_NAME, "ERR");
                        }
                    }
                }

                if (!row[i].IsCrInvoiceSegTypeNull())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_INV_CD, row[i].CrInvoiceSegType);
                    if (0 < row[i].CrInvoiceSegType)
                    {
                        if (dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].CrInvoiceSegType).Any())
                        {
                            WELSAVO.KouekiZaimu6.Data.DsZei.M請求書区分Row row2 = dsZei.M請求書区分.Where(x => x.InvoiceSegType == row[i].CrInvoiceSegType).First();
                            multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_INV_NAME, row2.InvoiceSegNameShort);
                        }
                        else
                        {
                            multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_INV_NAME, "ERR");
                        }
                    }
                }

                if (!row[i].Is摘要1Null())
                {
                    // Every underscore in the remark is replaced, for example "A_B_C" with
                    // remarkReplaceStr "x" becomes "AxBxC".
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_TEKIYO1, row[i].摘要1.Replace("_", remarkReplaceStr));
                }
                if (!row[i].Is摘要2Null())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_TEKIYO2, row[i].摘要2.Replace("_", remarkReplaceStr));
                }

                if (!row[i].Is借金額Null())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_MONEY, row[i].借金額);
                }
                if (!row[i].Is貸金額Null())
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_MONEY, row[i].貸金額);
                }
                // Without a payee code, only a non-empty free-text payee name is shown; with a
                // code, both the code and the master name are written, and the free-text name is
                // ignored.
                if (row[i].IsDrToriCDNull())
                {
                    if (!row[i].Is借取引先名Null() && !String.IsNullOrEmpty(row[i].借取引先名))
                    {
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_PAYEE_NAME, row[i].借取引先名);
                    }
                }
                else
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_PAYEE_CD, row[i].DrToriCD);
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KARI_PAYEE_NAME, row[i].DrToriMasterNM);
                }
                // The credit payee follows the same rule as the debit payee, using the Cr and 貸
                // fields.
                if (row[i].IsCrToriCDNull())
                {
                    if (!row[i].Is貸取引先名Null() && !String.IsNullOrEmpty(row[i].貸取引先名))
                    {
                        multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_PAYEE_NAME, row[i].貸取引先名);
                    }
                }
                else
                {
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_PAYEE_CD, row[i].CrToriCD);
                    multi.SetValue(startRow + row[i].Seq - 1, CELL_KASI_PAYEE_NAME, row[i].CrToriMasterNM);
                }
                // Called once per source row after all its cells are set, so it sees the row's
                // final values.
                SetDetailState(multi, startRow + row[i].Seq - 1);
            }
            // Reattached only after the last row, so later user edits raise the handler again.
            gcMultiRowFurikae.CellValueChanged += gcMultiRowFurikae_CellValueChanged;
        }
    }
}
