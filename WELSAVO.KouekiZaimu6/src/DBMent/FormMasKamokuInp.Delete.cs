/*
 * Decides whether the selected account item can be deleted, builds the SQL to delete it, and runs
 * that SQL. It also reports which tables still use an item or sub-item. Delete first runs its
 * checks against the in-memory rows of dsKamokuRef.M科目. It then asks the user to confirm and, for
 * income and expense items, offers to delete the linked fund-flow item too. All delete statements
 * from DeleteMain are collected into one list, followed by cleanup updates, and sent in a single
 * executeUpdateQuery call. The check helpers load tables through typed table adapters and return
 * newline-separated labels, or an empty string when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormMasKamokuInp : UIBaseFormAcademicFee.FormBase
    {
        #region "削除処理"
        /// <summary>
        /// Returns true only when the final batch update reports success; every refusal, cancelled
        /// prompt or exception returns false.
        /// </summary>
        private bool Delete()
        {
            // ret stays false on every early return, so a refusal never looks like a successful
            // delete.
            bool ret = false;

            //会計科目及び集計先で使われているかチェック。
            if (kamokuSize <= (byte)LMSN.Middle || dsKamokuRef.M科目
                .Where(x => x.ItemID != itemId && !x.IsCalcUpItemIDNull() && x.CalcUpItemID == parentItemId)
                .Any())
            {
                // The usage lookup runs only when kamokuSize is at or below Middle, or when the
                // parent has another child besides this item; a sole child above Middle skips it.
                string tableName = checkUseTableName2(itemId);
                if (tableName != string.Empty)
                {
                    // A non-empty name stops the delete before any SQL is built.
                    MessageDialog.ShowExclamation(tableName + "で使用されているため削除できません");
                    return ret;
                }
            }
            // The delete is refused while any row still names itemId as its CalcUpItemID; the
            // message names the first such child.
            if (dsKamokuRef.M科目
                .Where(x => !x.IsCalcUpItemIDNull() && x.CalcUpItemID == itemId)
                .Any())
            {
                MessageDialog.ShowExclamation(
                    dsKamokuRef.M科目.Where(x => !x.IsCalcUpItemIDNull() && x.CalcUpItemID == itemId)
                    .First().名称 + "の集計先になっているため削除できません");
                return ret;
            }

            // Declining here returns false with nothing collected or executed.
            if (MessageDialog.ShowQuestion("現在表示されている全ての科目・" +
                                "補助科目を削除します。"))
            {
                // Both IDs stay null unless the item is income or expense and its debit and credit
                // point to the same fund-flow item.
                int? cfKamokuId;                                   //消去資金科目ID
                int? cfParentKamokuId;                             //消去資金科目IDの親ID
                List<string> sqls = new List<string>();
                // Set only by the user's answer to a later prompt; it decides whether the
                // fund-flow item's statements are added.
                bool canDeleteCF = false;

                cfParentKamokuId = null;
                cfKamokuId = null;

                //科目で、資金収支とひとつの科目で使われているか。

                if (kamokuType == (byte)KamokuType.Syuueki ||
                        kamokuType == (byte)KamokuType.Hiyou)
                {
                    bool used;
                    // True when this item's row has DrCFItemID and CrCFItemID both non-null and
                    // equal.
                    used = dsKamokuRef.M科目
                            .Where(x => x.ItemID == itemId &&
                            !x.IsDrCFItemIDNull() && !x.IsCrCFItemIDNull()
                            && x.DrCFItemID == x.CrCFItemID)
                            .Any();

                    if (used)
                    {
                        cfKamokuId = dsKamokuRef.M科目
                            .Where(x => x.ItemID == itemId &&
                            !x.IsDrCFItemIDNull() && !x.IsCrCFItemIDNull()
                            && x.DrCFItemID == x.CrCFItemID).First().DrCFItemID;

                        if (cfKamokuId.HasValue)
                        {
                            // If the linked fund-flow item has no row, the method returns false
                            // even though the user already confirmed, so nothing is deleted.
                            if (dsKamokuRef.M科目.Where(x => x.ItemID == cfKamokuId).Any())
                            {
                                // Null when the fund-flow item's CalcUpItemID is null.
                                cfParentKamokuId =
                                    dsKamokuRef.M科目.Where(x => x.ItemID == cfKamokuId)
                                    .Select(x => x.IsCalcUpItemIDNull() ? (int?)null : x.CalcUpItemID).First();
                                //使ってるのが
                                //　①　自分自身のみで且つ、
                                //　　　他で使われていない場合と、
                                //　　　自分の集計先科目でも使っていない場合
                                used = dsKamokuRef.M科目.Where(x =>
                                    x.ItemID != itemId && (
                                    (!x.IsDrCFItemIDNull() && x.DrCFItemID == cfKamokuId) ||
                                    (!x.IsCrCFItemIDNull() && x.CrCFItemID == cfKamokuId)
                                    )).Any();

                                // The fund-flow item is offered for deletion only when no other
                                // item references it on either side and no row aggregates into it.
                                if (!used && !dsKamokuRef.M科目.Where(x =>
                                    !x.IsCalcUpItemIDNull() && x.CalcUpItemID == cfKamokuId).Any())
                                {
                                    // From here, used means the fund-flow item has siblings under
                                    // cfParentKamokuId.
                                    used = dsKamokuRef.M科目.Where(x =>
                                        x.ItemID != cfKamokuId &&
                                        !x.IsCalcUpItemIDNull() && x.CalcUpItemID == cfParentKamokuId).Any();

                                    //使っているのが
                                    //　②　科目ではなく補助科目の場合
                                    if ((kamokuSize <= (byte)LMSN.Middle) || used)
                                    {
                                        // Any usage found for the fund-flow item leaves
                                        // canDeleteCF false without a message, so only the main
                                        // item is deleted.
                                        if (checkUseTableName2(cfKamokuId.Value) == string.Empty)
                                        {
                                            canDeleteCF =
                                                MessageDialog.ShowQuestion("資金収支科目も削除します。");
                                        }
                                    }
                                    else
                                    {
                                        // With no siblings and a size above Middle, the user is
                                        // asked without the usage lookup.
                                        canDeleteCF =
                                                MessageDialog.ShowQuestion("資金収支科目も削除します。");
                                    }
                                }
                            }
                            else
                            {
                                //資金収支科目無い！
                                return ret;
                            }
                        }
                    }
                }

                bool deleteParent = false;
                if (canDeleteCF)
                {
                    // The parent is deleted only at Small size or larger and when it has no other
                    // child. Example: if parent 10 has children 11 (the fund item) and 12,
                    // deleteParent is false; if 11 is its only child, it is true.
                    if (cfParentKamokuId.HasValue && kamokuSize >= (byte)LMSN.Small)
                    {
                        //資金収支科目の親を削除できるかチェック
                        deleteParent = !dsKamokuRef.M科目.Where(x =>
                            !x.IsCalcUpItemIDNull() && x.CalcUpItemID == cfParentKamokuId
                            && x.ItemID != cfKamokuId).Any();
                    }
                    // GetValueOrDefault passes 0 when there is no parent. These statements come
                    // before the main item's, so they run first in the batch.
                    sqls.AddRange(DeleteMain(cfKamokuId.Value, cfParentKamokuId.GetValueOrDefault(), deleteParent));
                }

                //資金収支科目を消し終わったら科目・補助科目マスタを
                //再チェック
                deleteParent = false;
                // A parentItemId of 0 or less means no parent is considered. The check reads
                // in-memory rows, which the collected SQL has not changed yet.
                if (0 < parentItemId && kamokuSize >= (byte)LMSN.Small)
                {
                    deleteParent = !dsKamokuRef.M科目.Where(x =>
                        !x.IsCalcUpItemIDNull() && x.CalcUpItemID == parentItemId
                        && x.ItemID != itemId).Any();
                }
                // The main item's statements follow any fund-flow statements in the same list.
                sqls.AddRange(DeleteMain(itemId, parentItemId, deleteParent));

                //資金収支科目が消された場合はNULLで補正する。
                sqls.Add(string.Format("update M科目 set DrCFItemID = null " +
                    "where [Year] = {0} and DrCFItemID not in (SELECT ItemID FROM M科目)", Configuration.Year));
                // These two updates are appended last, so they run after every delete. They clear
                // any DrCFItemID or CrCFItemID in the configured year whose ID no longer exists in
                // M科目, including links from other items to a deleted fund-flow item.
                sqls.Add(string.Format("update M科目 set CrCFItemID = null " +
                    "where [Year] = {0} and CrCFItemID not in (SELECT ItemID FROM M科目)", Configuration.Year));

                try
                {
                    // The whole list goes to the database in one call, and its result becomes the
                    // return value.
                    ret = DB.ManipulationOfDB.executeUpdateQuery(sqls);
                }
                catch (Exception ex)
                {
                    // The exception message is shown and ret stays false.
                    MessageDialog.ShowError(ex.Message);
                }
            }

            return ret;
        }


        /// <summary>
        /// 削除条件(科目・補助科目)チェック
        /// </summary>
        /// <param name="itemId">会計科目ID</param>
        /// <param name="hojyoId">補助科目ID</param>
        /// <returns>"": 削除可、文字列あり:削除不可</returns>
        private string checkUserTableNameHojyoDeleteImpossible(int itemId, int hojyoId)
        {
            // Stays empty when neither journal detail table uses the pair.
            string userTable = string.Empty;

            //仕訳明細Kで使われているか。
            using (DsSlip.J仕訳BodyKDataTable dt = new DsSlip.J仕訳BodyKDataTable())
            using (DsSlipTableAdapters.J仕訳BodyKTableAdapter adapter =
                new DsSlipTableAdapters.J仕訳BodyKTableAdapter())
            {
                // Fill without arguments loads the whole table; the filtering is done in memory.
                adapter.Fill(dt);
                // A match needs both the item ID and the sub-item ID on the same side, debit or
                // credit; null columns never match.
                if (dt.Where(x =>
                    (!x.IsDrItemIDNull() && x.DrItemID == itemId && !x.IsDrHojyoIDNull() && x.DrHojyoID == hojyoId) ||
                    (!x.IsCrItemIDNull() && x.CrItemID == itemId && !x.IsCrHojyoIDNull() && x.CrHojyoID == hojyoId)
                    ).Any())
                {
                    // Plain assignment, so a hit in both tables still yields one line.
                    userTable = "仕訳入力" + "\r\n";
                }
            }

            using (DsSlip.J仕訳BodySDataTable dt = new DsSlip.J仕訳BodySDataTable())
            using (DsSlipTableAdapters.J仕訳BodySTableAdapter adapter =
                new DsSlipTableAdapters.J仕訳BodySTableAdapter())
            {
                adapter.Fill(dt);
                if (dt.Where(x =>
                    (!x.IsDrItemIDNull() && x.DrItemID == itemId && !x.IsDrHojyoIDNull() && x.DrHojyoID == hojyoId) ||
                    (!x.IsCrItemIDNull() && x.CrItemID == itemId && !x.IsCrHojyoIDNull() && x.CrHojyoID == hojyoId)
                    ).Any())
                {
                    // Same label as the table above, so a hit in either table gives the same
                    // result.
                    userTable = "仕訳入力" + "\r\n";
                }
            }

            return userTable;
        }

        /// <summary>
        /// 削除条件(科目・補助科目)チェック
        /// </summary>
        /// <param name="itemId">会計科目ID</param>
        /// <param name="hojyoId">補助科目ID</param>
        /// <returns>"": 削除可、文字列あり:削除不可</returns>
        private string checkUserTableNameHojyo(int itemId, int hojyoId)
        {
            // Each table that uses the pair adds its own label line.
            string userTable = string.Empty;

            //定型仕訳明細Kで使われているか。
            using (DsTeikeiSlipZ.M定型BodyKDataTable dt = new DsTeikeiSlipZ.M定型BodyKDataTable())
            using (DsTeikeiSlipZTableAdapters.M定型BodyKTableAdapter adapter =
                new DsTeikeiSlipZTableAdapters.M定型BodyKTableAdapter())
            {
                adapter.Fill(dt);
                if (dt.Where(x =>
                    (!x.IsDrItemIDNull() && x.DrItemID == itemId && !x.IsDrHojyoIDNull() && x.DrHojyoID == hojyoId) ||
                    (!x.IsCrItemIDNull() && x.CrItemID == itemId && !x.IsCrHojyoIDNull() && x.CrHojyoID == hojyoId)
                    ).Any())
                {
                    // The first label is assigned; later labels are appended with +=.
                    userTable = "定型仕訳入力" + "\r\n";
                }
            }

            using (DsAllocation.MAllocationHeadDataTable dt =
                new DsAllocation.MAllocationHeadDataTable())
            using (DsAllocationTableAdapters.MAllocationHeadTableAdapter adapter =
                new DsAllocationTableAdapters.MAllocationHeadTableAdapter())
            {
                // The allocation and opening-balance tables are loaded for Configuration.Year
                // only.
                adapter.Fill(dt, Configuration.Year);
                // Matches on ItemID and HojyoID without null checks.
                if (dt.Where(x => x.ItemID == itemId && x.HojyoID == hojyoId).Any())
                {
                    userTable += "配分マスタ" + "\r\n";
                }
            }

            using (DsAllocation.MAllocationBodyDataTable dt =
                new DsAllocation.MAllocationBodyDataTable())
            using (DsAllocationTableAdapters.MAllocationBodyTableAdapter adapter =
                new DsAllocationTableAdapters.MAllocationBodyTableAdapter())
            {
                adapter.Fill(dt, Configuration.Year);
                // Matches on the allocation item and sub-item columns.
                if (dt.Where(x => x.AllocationItemID == itemId && x.AllocationHojyoID == hojyoId).Any())
                {
                    userTable += "配分明細" + "\r\n";
                }
            }

            using (DsStartBalance.KStartBalanceHojyoKDataTable dt =
                new DsStartBalance.KStartBalanceHojyoKDataTable())
            using (DsStartBalanceTableAdapters.KStartBalanceHojyoKTableAdapter adapter =
                new DsStartBalanceTableAdapters.KStartBalanceHojyoKTableAdapter())
            {
                adapter.Fill(dt, Configuration.Year);
                // Matches on HojyoID alone, not the item, and skips rows where both amounts are
                // zero. Example: Dr 0 and Cr 500 counts; 0 and 0 does not.
                if (dt.Where(x => x.HojyoID == hojyoId &&
                    (x.DrAmount != 0 || x.CrAmount != 0)).Any())
                {
                    userTable += "開始残高" + "\r\n";
                }
            }

            // An empty string means none of the four sources use the pair.
            return userTable;
        }

        /// <summary>
        /// 削除条件(科目のみ)チェック
        /// </summary>
        /// <returns>"": 削除可、文字列あり:削除不可</returns>
        private string checkUseTableName1(string kamokuId)
        {
            // Collects labels for balance tables that hold non-zero amounts for the item.
            string itemName = string.Empty;

            //(1)　開始残高
            using (DsStartBalance.KStartBalanceKDataTable dt = new DsStartBalance.KStartBalanceKDataTable())
            using (DsStartBalanceTableAdapters.KStartBalanceKTableAdapter adapter =
                new DsStartBalanceTableAdapters.KStartBalanceKTableAdapter())
            {
                // Loaded without a year argument, so every stored row is checked.
                adapter.Fill(dt);
                // A row counts when its ItemID matches and either amount is non-zero.
                if (dt.Where(x => x.ItemID == itemId && (x.DrAmount != 0 || x.CrAmount != 0)).Any())
                {
                    itemName += "開始残高" + "\r\n";
                }
            }

            //(2)　前年度開始残高
            using (DsStartBalance.KBeforeBalanceKDataTable dt =
                new DsStartBalance.KBeforeBalanceKDataTable())
            using (DsStartBalanceTableAdapters.KBeforeBalanceKTableAdapter adapter =
                new DsStartBalanceTableAdapters.KBeforeBalanceKTableAdapter())
            {
                adapter.Fill(dt);
                if (dt.Where(x => x.ItemID == itemId && (x.DrAmount != 0 || x.CrAmount != 0)).Any())
                {
                    // The previous-year balance table is reported under its own label.
                    itemName += "前年度決算額" + "\r\n";
                }
            }

            // Empty when neither balance table holds a non-zero amount for the item.
            return itemName;
        }
        #endregion

    }
}
