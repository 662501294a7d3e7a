/*
 * Creates a cash-flow account from the account being entered on the form and builds the SQL that
 * keeps sub-accounts (M補助) in step with the branch grid. Both methods read the in-memory
 * dsKamokuRef.M科目 table and the form's controls. CreateCF inserts its row through m科目TableAdapter
 * first, because the link UPDATE needs the new ItemID, and then runs its own statement batch on
 * the connection it is given. SaveHojyo touches no database itself: it returns an ordered list of
 * statements for the caller to run. Later statements in that list read M補助 rows written by earlier
 * ones, so the list must run in order.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// 資金科目入力フォーム
    /// </summary>
    public partial class FormMasKamokuInp : FormBase
    {
        /* ----- プライベートメソッド ----- */
        /// <summary>
        /// 資金科目を作成して返します
        /// </summary>
        /// <param name="baseItemId">基準資金科目のID</param>
        /// <param name="con">DBの接続インスタンス</param>
        /// <returns>作成資金科目</returns>
        [SuppressMessage("ReSharper", "UseStringInterpolation", Justification = "<保留中>")]
        [SuppressMessage("ReSharper", "LocalizableElement", Justification = "<保留中>")]
        private string CreateCF(int baseItemId, SqlConnection con) {
            // Collects the link update and any KamokuChange statements so that they run together
            // in one call at the end.
            var sqlArry = new System.Collections.Generic.List<string>();

            //　会計区分,CF資金収支集計科目
            string cfKamokuID = string.Empty;
            // If the auto-create combo matches none of Jigyo, Tousi or Zaimu, cfKamokuID stays
            // empty and cfKamokuType stays 0. The new ID is then just the entered ID without its
            // first character.
            byte cfKamokuType = 0;
            // The auto-create type and the account type together pick one of six prefix letters.
            // Syuueki always yields the Syuunyuu type, and any other account type yields Sisyutu.
            if (Nz.Replace(this.ucComboAutoCreateCFKamoku1.SelectedValue, 0).ToInt32() == (int)AutoCreateCFKamokuType.Jigyo) {
                if (Nz.Replace(this.ucComboKamokuType1.SelectedValue, 0).ToInt32() == (int)KamokuType.Syuueki) {
                    cfKamokuID = "L";
                    cfKamokuType = (byte)KamokuType.Syuunyuu;
                }
                else {
                    cfKamokuID = "M";
                    cfKamokuType = (byte)KamokuType.Sisyutu;
                }
            }
            else if (Nz.Replace(this.ucComboAutoCreateCFKamoku1.SelectedValue, 0).ToInt32() == (int)AutoCreateCFKamokuType.Tousi) {
                if (Nz.Replace(this.ucComboKamokuType1.SelectedValue, 0).ToInt32() == (int)KamokuType.Syuueki) {
                    cfKamokuID = "N";
                    cfKamokuType = (byte)KamokuType.Syuunyuu;
                }
                else {
                    cfKamokuID = "O";
                    cfKamokuType = (byte)KamokuType.Sisyutu;
                }
            }
            else if (Nz.Replace(this.ucComboAutoCreateCFKamoku1.SelectedValue, 0).ToInt32() == (int)AutoCreateCFKamokuType.Zaimu) {
                if (Nz.Replace(this.ucComboKamokuType1.SelectedValue, 0).ToInt32() == (int)KamokuType.Syuueki) {
                    cfKamokuID = "P";
                    cfKamokuType = (byte)KamokuType.Syuunyuu;
                }
                else {
                    cfKamokuID = "Q";
                    cfKamokuType = (byte)KamokuType.Sisyutu;
                }
            }
            // Swaps the first character of the entered ID for the prefix. For example, "E0101"
            // with Jigyo and Syuueki becomes "L0101". gcTextKamokuID must hold at least one
            // character, or Substring(1) throws.
            string addKamokuID = cfKamokuID + this.gcTextKamokuID.Text.Substring(1);

            //　科目IDの存在チェック
            if (this.dsKamokuRef.M科目.Where(x => x.科目ID == addKamokuID).Any()) {
                return string.Format("資金収支科目[{0}]は既に登録されているため追加できません", addKamokuID);
            }

            //　集計先Idの存在チェック
            int calcUpItemId = 0;
            // The parent ID is the new ID with its last two characters dropped, so "L0101" looks
            // for "L01". The first matching row's ItemID becomes the summing target.
            if (this.dsKamokuRef.M科目.Where(x => x.科目ID == addKamokuID.Substring(0, addKamokuID.Length - 2)).Any()) {
                calcUpItemId = this.dsKamokuRef.M科目.Where(x => x.科目ID == addKamokuID.Substring(0, addKamokuID.Length - 2)).First().ItemID;
            }
            // With no parent row, nothing has been written yet, so returning here leaves the
            // database unchanged.
            if (calcUpItemId == 0) {
                return string.Format("資金収支科目の集計先[{0}]が登録されていないため追加できません", addKamokuID.Substring(0, addKamokuID.Length - 2));
            }

            //科目レベルの算出
            int kamokuLevel = 0;
            // Odd lengths from 3 to 13 map to levels 1 to 6. For example, "L0101" has 5 characters
            // and gets level 2. Any other length leaves the level at 0.
            if (addKamokuID.Length == 3) {
                kamokuLevel = 1;
            }
            else if (addKamokuID.Length == 5) {
                kamokuLevel = 2;
            }
            else if (addKamokuID.Length == 7) {
                kamokuLevel = 3;
            }
            else if (addKamokuID.Length == 9) {
                kamokuLevel = 4;
            }
            else if (addKamokuID.Length == 11) {
                kamokuLevel = 5;
            }
            else if (addKamokuID.Length == 13) {
                kamokuLevel = 6;
            }

            bool isSum = false;
            int inpId = 0;
            //  登録済科目IDと同じ科目IDを登録か？
            if (this.dsKamokuRef.M科目.Where(x => x.IsCalcUpItemIDNull() == false && x.ItemID == calcUpItemId && x.科目性質ID == (byte)KamokuSeisituType.Jituzai).Any()) {
                inpId = this.dsKamokuRef.M科目.Where(x => x.IsCalcUpItemIDNull() == false && x.ItemID == calcUpItemId).First().入力ID;
                isSum = true;    // 親科目ﾌﾗｸﾞ
            }
            // Otherwise a new 入力ID is allocated: one past the highest sibling 入力ID, or 100 if that
            // maximum is not positive. If the value is already used anywhere in the table, 入力IDs
            // are scanned upward to 9799 for the first free one. For example, a sibling maximum of
            // 105 gives 106, and if 106 is taken and 107 is free, the result is 107. If the scan
            // finds nothing, the taken value is kept.
            if (inpId == 0) {
                if (this.dsKamokuRef.M科目.Where(x => x.IsCalcUpItemIDNull() == false && x.CalcUpItemID == calcUpItemId && x.Is入力IDNull() == false).Any()) {
                    DsKamoku.M科目Row maxExistsInpIdRow = this.dsKamokuRef.M科目.Where(x => x.IsCalcUpItemIDNull() == false && x.CalcUpItemID == calcUpItemId && x.Is入力IDNull() == false).OrderByDescending(x => x.入力ID).First();
                    inpId = 100;
                    if (0 < maxExistsInpIdRow.入力ID) {
                        inpId = maxExistsInpIdRow.入力ID + 1;
                    }
                    if (this.dsKamokuRef.M科目.Where(x => x.Is入力IDNull() == false && x.入力ID == inpId).Any()) {
                        for (int i = inpId + 1; i < 9800; i++) {
                            if (this.dsKamokuRef.M科目.Where(x => x.Is入力IDNull() == false && x.入力ID == i).Any() == false) {
                                inpId = i;
                                break;
                            }
                        }
                    }
                }
                else {
                    // With no siblings, the scan starts at 101, so 100 itself is never chosen
                    // here. The result stays 100 only if every value from 101 to 9799 is in use.
                    inpId = 100;
                    for (int i = inpId + 1; i < 9800; i++) {
                        if (this.dsKamokuRef.M科目.Where(x => x.Is入力IDNull() == false && x.入力ID == i).Any() == false) {
                            inpId = i;
                            break;
                        }
                    }
                }
            }

            //  略称、表記名処理
            string[] NRDisp = { this.gcTextName.Text, this.gcTextShortName.Text, this.gcTextDisplayName.Text };
            // The limits are the text boxes' MaxLength values, but they are compared with
            // Shift_JIS byte counts. A full-width character therefore counts as two.
            int[] lenLimt = { this.gcTextName.MaxLength, this.gcTextShortName.MaxLength, this.gcTextDisplayName.MaxLength };

            // Index 0 is the full name, 1 the short name and 2 the display name. The same rewrite
            // applies to each, checked against its own limit.
            for (int ix = 0; ix < 3; ix++) {
                // Type 5 turns revenue wording into income wording. "収益" is replaced outright. A
                // bare "益" is replaced only when the result fits, measured in Shift_JIS bytes.
                // Otherwise "受取" is removed and "収入" is appended when the Shift_JIS byte count
                // allows. For example, "受取利息" becomes "利息収入".
                if (Nz.Replace(this.ucComboKamokuType1.SelectedValue, 0).ToInt32() == (int)KamokuType.Syuueki) {
                    // This replacement runs before the 収益/益/受取 rules, so it applies whichever of
                    // those branches follows.
                    NRDisp[ix] = NRDisp[ix].Replace("繰入額", "繰入金");
                    if (NRDisp[ix].IndexOf("収益") > -1) {
                        NRDisp[ix] = NRDisp[ix].Replace("収益", "収入");
                    }
                    else if (NRDisp[ix].IndexOf("益") > -1) {
                        if (Encoding.GetEncoding("Shift_JIS").GetByteCount(NRDisp[ix].Replace("益", "収入")) <= lenLimt[ix]) {
                            NRDisp[ix] = NRDisp[ix].Replace("益", "収入");
                        }
                    }
                    else {
                        if (NRDisp[ix].IndexOf("受取") > -1) {
                            NRDisp[ix] = NRDisp[ix].Replace("受取", "");
                        }
                        // The IndexOf check keeps a name that already contains 収入 from getting a
                        // second one appended.
                        if (Encoding.GetEncoding("Shift_JIS").GetByteCount(NRDisp[ix] + "収入") <= lenLimt[ix] && NRDisp[ix].IndexOf("収入") == -1) {
                            NRDisp[ix] = NRDisp[ix] + "収入";
                        }
                    }
                }
                else {
                    // Because 雑費 becomes 雑支出 first, such a name now contains 支出 and skips the rest
                    // of this branch. For example, "雑費" ends as "雑支出".
                    NRDisp[ix] = NRDisp[ix].Replace("雑費", "雑支出");
                    if (NRDisp[ix].IndexOf("支出") == -1) {
                        NRDisp[ix] = NRDisp[ix].Replace("繰出額", "繰入金");
                        // 支払 is removed unless it is part of 支払利息. For example, "支払手数料" becomes
                        // "手数料支出", while "支払利息" becomes "支払利息支出" if 12 bytes fit.
                        if (NRDisp[ix].IndexOf("支払利息") == -1) {
                            NRDisp[ix] = NRDisp[ix].Replace("支払", "");
                        }
                        if (Encoding.GetEncoding("Shift_JIS").GetByteCount(NRDisp[ix] + "支出") <= lenLimt[ix]) {
                            NRDisp[ix] = NRDisp[ix] + "支出";
                        }
                    }
                }
            }

            //ソート番号
            int cfSort = this.dsKamokuRef.M科目.Where(x => x.IsCalcUpItemIDNull() == false && x.CalcUpItemID == calcUpItemId).Any()
                ? this.dsKamokuRef.M科目.Where(x => x.IsCalcUpItemIDNull() == false && x.CalcUpItemID == calcUpItemId).OrderByDescending(x => x.Sort).First().Sort
                : 0;
            // The new row sorts last among its siblings. Sort is one past their highest Sort, or 1
            // when the parent has no children.
            cfSort = cfSort + 1;

            //  行挿入
            int? newItemId = null;
            // The new ItemID comes back through the ref argument. The cast at the KamokuChange
            // call needs it to be non-null. ucComboZanKubun1.SelectedValue must box a short, or
            // the (short) unboxing cast throws.
            this.m科目TableAdapter.MKamokuADD(
                ref newItemId
                , Configuration.Year
                , addKamokuID
                , cfKamokuType
                , inpId
                , (byte)(kamokuLevel)
                , NRDisp[0]
                , NRDisp[1]
                , NRDisp[2]
                , calcUpItemId
                , false
                , this.checkBoxSikin.Checked
                , false
                , false
                , true
                , (byte)KamokuSeisituType.Jituzai
                , (short)this.ucComboZanKubun1.SelectedValue
                , this.checkBoxHojyoFlg.Checked
                , false
                , null
                , false
                , null
                , false
                , cfSort
                , this.checkBoxDownKamokuNonPrn.Checked
                , null
                , null
                , null
                , null
                , null
                , null
                , _isFund
                , false
                , isSum    // 親科目ﾌﾗｸﾞ
                , Configuration.LoginUserID == null
                    ? (int?)null
                    : Configuration.LoginUserID);

            // Points both the debit and credit cash-flow links of the base account at the newly
            // inserted account.
            sqlArry.Add("UPDATE M科目 SET "+
                string.Format("DrCFItemID = {0}, CrCFItemID = {0} ", newItemId) +
                string.Format("WHERE ItemID = {0}", baseItemId));

            // The KamokuChange statements for the parent and the new ID are queued after the link
            // update, so they run in the same batch.
            if (isSum) {
                sqlArry.AddRange(KamokuChange(calcUpItemId, (int)newItemId));
            }

            //バッチ実行
            ManipulationOfDB.executeUpdateQuery(sqlArry, con);

            // The success message names the account by its rewritten short name, NRDisp[1].
            return string.Format("資金収支科目[{0}]が追加されれました。", NRDisp[1]);
        }

        /// <summary>
        /// 補助科目の設定を行います。
        /// </summary>
        /// <param name="itemId">選択された科目ID</param>
        /// <returns>実行するSQLの配列</returns>
        private System.Collections.Generic.List<string> SaveHojyo(int itemId) {
            // Only builds statements; the caller runs them in list order.
            System.Collections.Generic.List<string> sqlArry = new System.Collections.Generic.List<string>();
            // hojyoFlag holds the stored 補助FLG. It stays false for an item not yet in the dataset,
            // so a new item always takes the insert path.
            bool hojyoFlag = false;

            try {
                if (this.dsKamokuRef.M科目.Where(x => x.ItemID == itemId).Any()) {
                    //既存の科目
                    hojyoFlag = this.dsKamokuRef.M科目.Where(x => x.ItemID == itemId).First().補助FLG;
                }
                // There are three outcomes. Checked and already flagged updates the sub-accounts.
                // Checked and not flagged inserts them. Unchecked and flagged deletes them and
                // clears references to them.
                if (this.checkBoxHojyoFlg.Checked) {
                    // 補助科目使用設定「する」にチェックがある
                    int? hojyoId;
                    if (hojyoFlag) {
                        //更新
                        sqlArry.Add(@"ALTER TABLE M補助 DISABLE TRIGGER ALL");
                        sqlArry.Add(string.Format(@"UPDATE M補助 SET HojyoCD = HojyoCD * -1 WHERE ItemID = {0}", itemId));
                        sqlArry.Add(@"ALTER TABLE M補助 ENABLE TRIGGER ALL");
                        // Each grid row is either deleted or merged. None is skipped.
                        foreach (Row updRow in this.gcMultiRowBranch.Rows) {
                            hojyoId = Nz.Replace(updRow.Cells["gcNumCellHojyoID"].Value, 0).ToInt32();
                            bool delFlg = Nz.Replace(updRow.Cells["checkBoxCellDel"].Value, false).ToBoolean();

                            // Only rows with HojyoID above -1 issue deletes. A row flagged for
                            // deletion with a lower ID produces no statement at all.
                            if (delFlg) {
                                // 削除
                                if (hojyoId > -1) {
                                    // Addした行以外は補助も有れば削除
                                    sqlArry.Add(string.Format("DELETE FROM M補助 WHERE HojyoID = {0}", hojyoId));
                                    // Summary rows in both S補助集計 tables are removed together with
                                    // the sub-account, by HojyoID.
                                    sqlArry.Add(string.Format("DELETE FROM S補助集計K WHERE HojyoID = {0}", hojyoId));
                                    sqlArry.Add(string.Format("DELETE FROM S補助集計S WHERE HojyoID = {0}", hojyoId));
                                }
                            }
                            else {
                                const string hjyoCdName = @"gcNumCellHojyoCD";
                                int hojyoCD = Nz.Replace(updRow.Cells[hjyoCdName].Value, 0).ToInt32();
                                // Single quotes are doubled because the names are placed inside
                                // SQL string literals. For example, A'B becomes A''B.
                                string name = Nz.Replace(updRow.Cells[CELL_NAME_HOJYO_NAME].Value, string.Empty).ToString().Replace("'", "''");
                                string shortName = Nz.Replace(updRow.Cells[CELL_NAME_HOJYO_SHORT_NAME].Value, string.Empty).ToString().Replace("'", "''");
                                // Matching is by HojyoID. A match updates the code and both names
                                // but keeps ItemID. No match inserts a new row for itemId and lets
                                // the database assign HojyoID.
                                const string sql = @"MERGE INTO M補助"
                                + @" USING (SELECT " + "{0} AS HojyoID"
                                + @", " + "{1} AS ItemID"
                                + @", " + "{2} AS HojyoCD"
                                + @", " + @"'{3}' AS 名称"
                                + @", " + @"'{4}' AS 略称"
                                + @" ) t1 ON M補助.HojyoID = t1.HojyoID"
                                + @" WHEN MATCHED THEN UPDATE SET HojyoCD = t1.HojyoCD, 名称 = t1.名称, 略称 = t1.略称 "
                                + @"WHEN NOT MATCHED THEN INSERT (ItemID, HojyoCD, 名称, 略称) VALUES (t1.ItemID, t1.HojyoCD, t1.名称, t1.略称);";

                                // Format slots are 0 HojyoID, 1 ItemID, 2 HojyoCD, 3 name and 4
                                // short name.
                                sqlArry.Add(string.Format(sql, hojyoId, itemId, hojyoCD, name, shortName));
                            }
                        }
                    }
                    else {
                        // 新規
                        int addCntr = 0;
                        // Rows with a DBNull code are skipped. The rest are inserted in ascending
                        // code order, and rows flagged for deletion are left out.
                        foreach (Row dr in this.gcMultiRowBranch.Rows.Where(x => x.Cells["gcNumCellHojyoCD"].Value != DBNull.Value).OrderBy(x => x.Cells["gcNumCellHojyoCD"].Value)) {
                            hojyoId = Nz.Replace(dr.Cells["gcNumCellHojyoID"].Value, 0).ToInt32();
                            const string hjyoCdName = @"gcNumCellHojyoCD";
                            int hojyoCD = Nz.Replace(dr.Cells[hjyoCdName].Value, 0).ToInt32();
                            bool delFlg = Nz.Replace(dr.Cells["checkBoxCellDel"].Value, false).ToBoolean();

                            if (delFlg == false) {
                                // 削除されていない行の補助を登録
                                string name = Nz.Replace(dr.Cells[CELL_NAME_HOJYO_NAME].Value, string.Empty).ToString().Replace("'", "''");
                                string shortName = Nz.Replace(dr.Cells[CELL_NAME_HOJYO_SHORT_NAME].Value, string.Empty).ToString().Replace("'", "''");

                                const string sql = @"INSERT INTO M補助 (ItemID, HojyoCD, 名称, 略称)"
                                                   + @" VALUES ({0}"
                                                   + @", {1}"
                                                   + @", '{2}'"
                                                   + @", '{3}')";

                                sqlArry.Add(string.Format(sql, itemId, hojyoCD, name, shortName));

                                // The disable statement is queued after the first INSERT. That
                                // first insert therefore runs with M補助 triggers on, and later ones
                                // run with them off. The matching enable statement is queued even
                                // when nothing was inserted.
                                if (addCntr == 0) {
                                    // 初回のADD時、更新トリガー無効にする
                                    sqlArry.Add(@"ALTER TABLE M補助 DISABLE TRIGGER ALL");
                                }
                                addCntr += 1;
                            }
                        }
                        //トリガー有効化
                        sqlArry.Add(@"ALTER TABLE M補助 ENABLE TRIGGER ALL");
                    }
                }
                else if (hojyoFlag && !this.checkBoxHojyoFlg.Checked) {
                    // 補助科目使用設定「する」にチェックがない/補助科目設定あり
                    // 削除
                    sqlArry.Add(string.Format(@"DELETE FROM M補助 WHERE ItemID = {0}", itemId));
                    // The item's rows in both summary tables go with its sub-accounts. This is
                    // matched by ItemID, not by HojyoID.
                    sqlArry.Add(string.Format(@"DELETE FROM S補助集計K WHERE ItemID = {0}", itemId));
                    sqlArry.Add(string.Format(@"DELETE FROM S補助集計S WHERE ItemID = {0}", itemId));
                }

                // Same condition as the delete branch. It clears the allocation and template
                // references to the removed sub-accounts, producing for example "UPDATE
                // MAllocationHead SET HojyoID = null WHERE ItemID = 42".
                if (hojyoFlag && !this.checkBoxHojyoFlg.Checked) {
                    const string zeroItemIdSql = @"UPDATE {0} SET {1} = null WHERE {2} = {3}";
                    sqlArry.Add(string.Format(zeroItemIdSql, "MAllocationHead", "HojyoID", "ItemID", itemId));
                    sqlArry.Add(string.Format(zeroItemIdSql, "MAllocationBody", "AllocationHojyoID", "AllocationItemID", itemId));
                    sqlArry.Add(string.Format(zeroItemIdSql, "M定型BodyK", "DrHojyoID", "DrItemID", itemId));
                    sqlArry.Add(string.Format(zeroItemIdSql, "M定型BodyK", "CrHojyoID", "CrItemID", itemId));
                }

                // 補助科目に関する未伝票の更新SQL
                if (!hojyoFlag && this.checkBoxHojyoFlg.Checked) {
                    //新規登録
                    //トリガー無効化
                    sqlArry.Add(@"ALTER TABLE J仕訳Head DISABLE TRIGGER ALL");
                    sqlArry.Add(@"ALTER TABLE J仕訳BodyK DISABLE TRIGGER ALL");
                    // The journal triggers stay off through the header and body updates and are
                    // turned back on after them. The header update that follows stamps upd_date
                    // and upd_UserID on each header with a body line on this item, and its
                    // LoginUserID.Value requires a logged-in user.
                    sqlArry.Add(@"ALTER TABLE J仕訳BodyS DISABLE TRIGGER ALL");

                    //仕訳Head（ヘッダー情報）
                    sqlArry.Add(@"UPDATE J仕訳Head SET upd_date = SYSUTCDATETIME() "
                        + string.Format(", upd_UserID = {0} ", Configuration.LoginUserID.Value)
                        + string.Format(@"WHERE id IN (Select id from J仕訳BodyK where DrItemID = {0} or CrItemID = {0}) ", itemId)
                        + string.Format(@"OR id IN (Select id from J仕訳BodyS where DrItemID = {0} or CrItemID = {0}) ", itemId));
                    // Each counterpart column equal to the item gets the item's used sub-account
                    // with the lowest HojyoCD. This subquery reads M補助 when it runs, so it sees
                    // the INSERTs queued earlier in this list.
                    sqlArry.Add(string.Format(@"UPDATE J仕訳Head SET 借方用相手補助 = (select top 1 HojyoID from M補助 where ItemID = {0} and UsedSW = 1 order by HojyoCD) WHERE 借方用相手科目 = {0}", itemId));
                    sqlArry.Add(string.Format(@"UPDATE J仕訳Head SET 貸方用相手補助 = (select top 1 HojyoID from M補助 where ItemID = {0} and UsedSW = 1 order by HojyoCD) WHERE 貸方用相手科目 = {0}", itemId));
                    sqlArry.Add(string.Format(@"UPDATE J仕訳Head SET 借方用相手補助S = (select top 1 HojyoID from M補助 where ItemID = {0} and UsedSW = 1 order by HojyoCD) WHERE 借方用相手科目S = {0}", itemId));
                    sqlArry.Add(string.Format(@"UPDATE J仕訳Head SET 貸方用相手補助S = (select top 1 HojyoID from M補助 where ItemID = {0} and UsedSW = 1 order by HojyoCD) WHERE 貸方用相手科目S = {0}", itemId));

                    //仕訳BodyK（管理会計向け仕訳情報）
                    sqlArry.Add(string.Format(@"UPDATE J仕訳BodyK SET DrHojyoID = (select top 1 HojyoID from M補助 where ItemID = {0} order by HojyoCD) WHERE DrItemID = {0} AND id IN (select id from J仕訳Head where UsedSW = 1)", itemId));
                    // Body lines take the lowest-HojyoCD sub-account of the item without a UsedSW
                    // filter on M補助, and only for headers whose UsedSW is 1.
                    sqlArry.Add(string.Format(@"UPDATE J仕訳BodyK SET CrHojyoID = (select top 1 HojyoID from M補助 where ItemID = {0} order by HojyoCD) WHERE CrItemID = {0} AND id IN (select id from J仕訳Head where UsedSW = 1)", itemId));

                    //仕訳BodyS（資金収支向け仕訳情報）
                    sqlArry.Add(string.Format(@"UPDATE J仕訳BodyS SET DrHojyoID = (select top 1 HojyoID from M補助 where ItemID = {0} order by HojyoCD) WHERE DrItemID = {0} AND id IN (select id from J仕訳Head where UsedSW = 1)", itemId));
                    // Same rule as the BodyK updates, applied to the BodyS debit and credit sides.
                    sqlArry.Add(string.Format(@"UPDATE J仕訳BodyS SET CrHojyoID = (select top 1 HojyoID from M補助 where ItemID = {0} order by HojyoCD) WHERE CrItemID = {0} AND id IN (select id from J仕訳Head where UsedSW = 1)", itemId));

                    //トリガー有効化
                    sqlArry.Add(@"ALTER TABLE J仕訳Head ENABLE TRIGGER ALL");
                    sqlArry.Add(@"ALTER TABLE J仕訳BodyK ENABLE TRIGGER ALL");
                    sqlArry.Add(@"ALTER TABLE J仕訳BodyS ENABLE TRIGGER ALL");

                    // The allocation head and body are defaulted to the same lowest-code
                    // sub-account after the journal triggers are back on.
                    sqlArry.Add(string.Format(@"UPDATE MAllocationHead SET HojyoID = (select top 1 HojyoID from M補助 where ItemID = {0} order by HojyoCD) WHERE ItemID = {0}", itemId));
                    sqlArry.Add(string.Format(@"UPDATE MAllocationBody SET AllocationHojyoID = (select top 1 HojyoID from M補助 where ItemID = {0} order by HojyoCD) WHERE AllocationItemID = {0}", itemId));
                }
            }
            catch (Exception ex) {
                // Callers receive a plain Exception with the original message. The original
                // exception's type and stack trace are not attached.
                throw new Exception(ex.Message);
            }
            // The list is empty when the box is unchecked and the item never had sub-accounts.
            return sqlArry;
        }
        /* ----- プライベートメソッド ここまで----- */
    }
}
