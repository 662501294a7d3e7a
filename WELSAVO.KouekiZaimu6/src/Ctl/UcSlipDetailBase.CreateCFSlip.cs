/*
 * Copies the transfer grid (gcMultiRowFurikae) row by row into the gcMultiRowSyuusi grid, keeping
 * both index-aligned. For each side of a row, the account code is looked up in dsKamoku3.M科目 among
 * Jituzai rows. When DirectCF is off, the code then goes into the Syuusi grid in one of three
 * ways: remapped through DrCFItemID/CrCFItemID, copied as is when 資金収支 is set, or cleared. Amounts
 * are copied every time. CreateCFSlip() rebuilds every row, and SyncFurikae redoes only the rows
 * from a given index to the end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors.Fields;
using GrapeCity.Win.MultiRow.InputMan;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Report;
using WELSAVO.KouekiZaimu6.Dayly;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSlipDetailBase : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Walks every Furikae row and treats the KARI side (paired with DrCFItemID) and then the
        /// KASI side (paired with CrCFItemID) the same way. It expects gcMultiRowSyuusi to have a
        /// row at every index Furikae has, because row i of one grid is written straight into row i
        /// of the other.
        /// </summary>
        protected virtual void CreateCFSlip()
        {
            var multiRowFurikae = gcMultiRowFurikae;

            // Uses the Furikae grid's RowCount as the only bound, so extra Syuusi rows past it are
            // never touched.
            for (int i = 0; i < multiRowFurikae.RowCount; i++)
            {
                // A code of 0 later counts as an empty entry rather than an unknown account.
                int drInpId = multiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_CD].Value.Replace(0).ToInt32();
                int drHojyoCd = multiRowFurikae.Rows[i].Cells[CELL_KARI_HOJYO_CD].Value.Replace(0).ToInt32();

                // Only rows with a non-null, positive 入力ID and the Jituzai nature count as a
                // match, so a code of 0 can never match and drops into the else branch.
                if (this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                {
                    // If several Jituzai rows share this 入力ID, the first one in table order
                    // decides the mapping.
                    var mKamoku = this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).First();

                    // With DirectCF set, the Syuusi code cells are left alone, but the amounts at
                    // the end of the loop are still copied.
                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF) 
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_KAMOKU_CD] as GcTextBoxCell;
                        var ncs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_HOJYO_CD] as GcNumberCell;

                        // With no DrCFItemID, the account maps to itself only when its 資金収支 flag
                        // is true; otherwise the Syuusi code is cleared. In that clearing case the
                        // Syuusi auxiliary cell keeps whatever it held.
                        if (mKamoku.IsDrCFItemIDNull())
                        {
                            if (mKamoku.資金収支)
                            {
                                tcs.Value = mKamoku.入力ID;
                                if (0 < drHojyoCd) ncs.Value = drHojyoCd;
                            }
                            else
                                tcs.Value = DBNull.Value;
                        }
                        else if (this.dsKamoku3.M科目.Where(x => 
                            x.ItemID == mKamoku.DrCFItemID).Any())
                        {
                            // Example: Furikae KARI code 120 with auxiliary 3, a Jituzai row with
                            // 入力ID 120 and DrCFItemID 7, and an M科目 row with ItemID 7 and 入力ID 510
                            // together give Syuusi code 510. This mapped row is not filtered by
                            // Jituzai. If no row has ItemID 7, neither Syuusi cell is written.
                            tcs.Value = this.dsKamoku3.M科目.Where(x => 
                                x.ItemID == mKamoku.DrCFItemID).First().入力ID;
                            // The auxiliary code is carried over only if M補助 defines it under the
                            // mapped ItemID. In the example, a missing ItemID 7 / HojyoCD 3 pair
                            // leaves the Syuusi auxiliary cell unchanged.
                            if (0 < drHojyoCd && this.dsKamoku3.M補助.Where(x => 
                                x.ItemID == mKamoku.DrCFItemID && x.HojyoCD == drHojyoCd).Any())
                            {
                                ncs.Value = drHojyoCd;
                            }
                        }
                    }
                }
                else
                {
                    // An unmatched code shows "ERR" in the Furikae name cell, while 0 just blanks
                    // the name.
                    if (drInpId == 0)
                        multiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_NAME].Value = string.Empty;
                    else
                        multiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_NAME].Value = "ERR";

                    // An unmatched or empty KARI code also clears the mapped Syuusi code so a
                    // stale account does not remain.
                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF)
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_KAMOKU_CD] as GcTextBoxCell;
                        tcs.Value = DBNull.Value;
                    }
                }

                // Reuses the same locals for the KASI side of the same row.
                drInpId = multiRowFurikae.Rows[i].Cells[CELL_KASI_KAMOKU_CD].Value.Replace(0).ToInt32();
                drHojyoCd = multiRowFurikae.Rows[i].Cells[CELL_KASI_HOJYO_CD].Value.Replace(0).ToInt32();

                if (this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                {
                    var mKamoku = this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).First();

                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF)
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_KAMOKU_CD] as GcTextBoxCell;
                        var ncs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_HOJYO_CD] as GcNumberCell;

                        // Same rule as the KARI side, but keyed on CrCFItemID.
                        if (mKamoku.IsCrCFItemIDNull())
                        {
                            if (mKamoku.資金収支)
                            {
                                tcs.Value = mKamoku.入力ID;
                                if (0 < drHojyoCd) ncs.Value = drHojyoCd;
                            }
                            else
                                tcs.Value = DBNull.Value;
                        }
                        else if (this.dsKamoku3.M科目.Where(x =>
                            x.ItemID == mKamoku.CrCFItemID).Any())
                        {
                            tcs.Value = this.dsKamoku3.M科目.Where(x => 
                                x.ItemID == mKamoku.CrCFItemID).First().入力ID;
                            // Auxiliary codes are checked against M補助 under the credit mapping's
                            // ItemID.
                            if (0 < drHojyoCd && this.dsKamoku3.M補助.Where(x =>
                                x.ItemID == mKamoku.CrCFItemID && x.HojyoCD == drHojyoCd).Any())
                            {
                                ncs.Value = drHojyoCd;
                            }
                        }
                    }
                }
                else
                {
                    // Same empty versus "ERR" handling as the KARI name cell.
                    if (drInpId == 0)
                        multiRowFurikae.Rows[i].Cells[CELL_KASI_KAMOKU_NAME].Value = string.Empty;
                    else
                        multiRowFurikae.Rows[i].Cells[CELL_KASI_KAMOKU_NAME].Value = "ERR";

                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF)
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_KAMOKU_CD] as GcTextBoxCell;
                        tcs.Value = DBNull.Value;
                    }
                }

                // Amounts are copied whether or not DirectCF is set and whether or not the account
                // lookups succeeded.
                gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_MONEY].Value =
                    multiRowFurikae.Rows[i].Cells[CELL_KARI_MONEY].Value;
                gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_MONEY].Value =
                    multiRowFurikae.Rows[i].Cells[CELL_KASI_MONEY].Value;
            }

        }

        /// <summary>
        /// Lets callers refresh the Syuusi grid from one row onward after an edit. It does nothing
        /// while DirectCF is set, so the private overload's own DirectCF checks only guard the code
        /// cells.
        /// </summary>
        public void SyncFurikae(int currentRow)
        {
            if (!DirectCF) CreateCFSlip(currentRow);
        }

        /// <summary>
        /// Same per-row mapping as CreateCFSlip(), limited to rows from currentRow to the end. Rows
        /// before currentRow keep their current Syuusi values. A currentRow at or beyond RowCount
        /// runs no iterations.
        /// </summary>
        private void CreateCFSlip(int currentRow)
        {
            var multiRowFurikae = gcMultiRowFurikae;

            // Starting at currentRow assumes earlier rows are already in sync, so a change that
            // shifts rows needs a start index at or before the first affected row.
            for (int i = currentRow; i < multiRowFurikae.RowCount; i++)
            {
                int drInpId = multiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_CD].Value.Replace(0).ToInt32();
                int drHojyoCd = multiRowFurikae.Rows[i].Cells[CELL_KARI_HOJYO_CD].Value.Replace(0).ToInt32();

                if (this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                {
                    var mKamoku = this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).First();

                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF)
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_KAMOKU_CD] as GcTextBoxCell;
                        var ncs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_HOJYO_CD] as GcNumberCell;

                        if (mKamoku.IsDrCFItemIDNull())
                        {
                            if (mKamoku.資金収支)
                            {
                                tcs.Value = mKamoku.入力ID;
                                if (0 < drHojyoCd) ncs.Value = drHojyoCd;
                            }
                            else
                                tcs.Value = DBNull.Value;
                        }
                        else if (this.dsKamoku3.M科目.Where(x =>
                            x.ItemID == mKamoku.DrCFItemID).Any())
                        {
                            tcs.Value = this.dsKamoku3.M科目.Where(x =>
                                x.ItemID == mKamoku.DrCFItemID).First().入力ID;
                            if (0 < drHojyoCd && this.dsKamoku3.M補助.Where(x => 
                                x.ItemID == mKamoku.DrCFItemID && x.HojyoCD == drHojyoCd).Any())
                            {
                                ncs.Value = drHojyoCd;
                            }
                        }
                    }
                }
                else
                {
                    if (drInpId == 0)
                        multiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_NAME].Value = string.Empty;
                    else
                        multiRowFurikae.Rows[i].Cells[CELL_KARI_KAMOKU_NAME].Value = "ERR";

                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF)
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_KAMOKU_CD] as GcTextBoxCell;
                        tcs.Value = DBNull.Value;
                    }
                }

                drInpId = multiRowFurikae.Rows[i].Cells[CELL_KASI_KAMOKU_CD].Value.Replace(0).ToInt32();
                drHojyoCd = multiRowFurikae.Rows[i].Cells[CELL_KASI_HOJYO_CD].Value.Replace(0).ToInt32();

                if (this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                {
                    var mKamoku = this.dsKamoku3.M科目.Where(x => !x.Is入力IDNull() && x.入力ID == drInpId && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).First();

                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF)
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_KAMOKU_CD] as GcTextBoxCell;
                        var ncs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_HOJYO_CD] as GcNumberCell;

                        if (mKamoku.IsCrCFItemIDNull())
                        {
                            if (mKamoku.資金収支)
                            {
                                tcs.Value = mKamoku.入力ID;
                                if (0 < drHojyoCd) ncs.Value = drHojyoCd;
                            }
                            else
                                tcs.Value = DBNull.Value;
                        }
                        else if (this.dsKamoku3.M科目.Where(x =>
                            x.ItemID == mKamoku.CrCFItemID).Any())
                        {
                            tcs.Value = this.dsKamoku3.M科目.Where(x =>
                                x.ItemID == mKamoku.CrCFItemID).First().入力ID;
                            if (0 < drHojyoCd && this.dsKamoku3.M補助.Where(x => 
                                x.ItemID == mKamoku.CrCFItemID && x.HojyoCD == drHojyoCd).Any())
                            {
                                ncs.Value = drHojyoCd;
                            }
                        }
                    }
                }
                else
                {
                    if (drInpId == 0)
                        multiRowFurikae.Rows[i].Cells[CELL_KASI_KAMOKU_NAME].Value = string.Empty;
                    else
                        multiRowFurikae.Rows[i].Cells[CELL_KASI_KAMOKU_NAME].Value = "ERR";

                    if (multiRowFurikae == gcMultiRowFurikae && !this.DirectCF)
                    {
                        var tcs = gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_KAMOKU_CD] as GcTextBoxCell;
                        tcs.Value = DBNull.Value;
                    }
                }

                gcMultiRowSyuusi.Rows[i].Cells[CELL_KARI_MONEY].Value =
                    multiRowFurikae.Rows[i].Cells[CELL_KARI_MONEY].Value;
                gcMultiRowSyuusi.Rows[i].Cells[CELL_KASI_MONEY].Value =
                    multiRowFurikae.Rows[i].Cells[CELL_KASI_MONEY].Value;
            }

        }

        /// <summary>
        /// Selects which grid to check: the Syuusi grid when IsCF is true, otherwise the Furikae
        /// grid. The check itself is done by the Verify overload that takes a grid.
        /// </summary>
        public VerifySlip Verify(bool IsCF)
        {
            if (IsCF)
                return this.Verify(gcMultiRowSyuusi);
            else
                return this.Verify(gcMultiRowFurikae);
        }

    }
}
