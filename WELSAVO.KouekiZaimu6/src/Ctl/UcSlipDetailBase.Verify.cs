/*
 * Checks the journal lines typed into a slip detail grid and loads stored slip body rows into the
 * gcMultiRowSyuusi grid. Verify walks each row of one grid and paints failing cells with the
 * configured error colour. From the 相手科目 setting it also works out one counterpart account and
 * sub-account per side and returns them in a VerifySlip. CheckOneToOne and CheckLineBalance return
 * an empty string when the grids pass and a message when they do not. Fill writes "ERR" into name
 * cells whose account or sub-account lookup fails, and Verify later rejects rows whose account
 * name cells hold that marker.
 */
using System;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Dayly;
using System.Linq;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 伝票入力画面で使用する標準コントロールの基底クラス
    /// </summary>
    public partial class UcSlipDetailBase : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// 入力した仕訳の検証を行う
        /// </summary>
        /// <param name="MultiRow">振替か集資か</param>
        /// <returns>チェック結果</returns>
        private VerifySlip Verify(GcMultiRow MultiRow)
        {
            // Verify starts true, and any failed check sets it false. The loop still runs to the
            // end so that every bad cell on every row gets coloured, not just the first one.
            VerifySlip sp = new VerifySlip();
            sp.Verify = true;

            // The Top* values hold the running counterpart for each side. The debit counterpart is
            // read from the credit cells and the credit counterpart from the debit cells, so each
            // side records the account on the opposite side of the entry.
            string TopKariKamokuCD = "";
            string nowKariKamokuCD = "";
            int TopKariHojyoCD = 0;
            decimal TopKariMoney = 0; //一行目の金額
            decimal nowKariMoney = 0; //対象行の金額

            string TopKasiKamokuCD = "";
            string nowKasiKamokuCD = "";
            int TopKasiHojyoCD = 0;
            decimal TopKasiMoney = 0; //一行目の金額
            decimal nowKasiMoney = 0; //対象行の金額

            GcTextBoxCell cellKariKamokuCD;
            GcTextBoxCell cellKasiKamokuCD;
            GcNumberCell cellKariMoney = null;
            GcNumberCell cellKasiMoney = null;

            GcNumberCell cellKariHojyoCD, cellKasiHojyoCD, cellKariZeiCD, cellKasiZeiCD;

            LabelCell cellKariKamokuName, cellKasiKamokuName, cellKariZeiName, cellKasiZeiName;

            // The first pass (row 0) seeds the Top* values. Each later row may replace them
            // according to the 相手科目 setting.
            for (int rowIndex = 0; rowIndex < MultiRow.RowCount; rowIndex++)
            {
                nowKariKamokuCD = "";
                nowKariMoney = 0;

                nowKasiKamokuCD = "";
                nowKasiMoney = 0;


                //セルを取得
                cellKariKamokuCD = (MultiRow[rowIndex, CELL_KARI_KAMOKU_CD] as GcTextBoxCell);
                cellKasiKamokuCD = (MultiRow[rowIndex, CELL_KASI_KAMOKU_CD] as GcTextBoxCell);
                cellKariMoney = (MultiRow[rowIndex, CELL_KARI_MONEY] as GcNumberCell);
                cellKasiMoney = (MultiRow[rowIndex, CELL_KASI_MONEY] as GcNumberCell);

                cellKariHojyoCD = (MultiRow[rowIndex, CELL_KARI_HOJYO_CD] as GcNumberCell);
                cellKasiHojyoCD = (MultiRow[rowIndex, CELL_KASI_HOJYO_CD] as GcNumberCell);
                cellKariZeiCD = (MultiRow[rowIndex, CELL_KARI_ZEI_CD] as GcNumberCell);
                cellKasiZeiCD = (MultiRow[rowIndex, CELL_KASI_ZEI_CD] as GcNumberCell);
                cellKariKamokuName = (MultiRow[rowIndex, CELL_KARI_KAMOKU_NAME] as LabelCell);
                cellKasiKamokuName = (MultiRow[rowIndex, CELL_KASI_KAMOKU_NAME] as LabelCell);
                cellKariZeiName = (MultiRow[rowIndex, CELL_KARI_ZEI_NAME] as LabelCell);
                cellKasiZeiName = (MultiRow[rowIndex, CELL_KASI_ZEI_NAME] as LabelCell);


                if (rowIndex == 0)
                {
                    // Empty cells become "" or 0, so a blank first row leaves an empty counterpart
                    // that cases 1 and 2 can fill in from a later row.
                    TopKariKamokuCD = Nz.Replace(cellKasiKamokuCD.Value, "").ToString();
                    TopKariMoney = Nz.Replace(cellKasiMoney.Value, 0M).ToDecimal();
                    TopKariHojyoCD = Nz.Replace(cellKasiHojyoCD.Value, 0).ToInt32();

                    TopKasiKamokuCD = Nz.Replace(cellKariKamokuCD.Value, "").ToString();
                    TopKasiMoney = Nz.Replace(cellKariMoney.Value, 0M).ToDecimal();
                    TopKasiHojyoCD = Nz.Replace(cellKariHojyoCD.Value, 0).ToInt32();

                }
                else
                {
                    // A setting value other than 1, 2 or 3 matches no case, so the counterparts
                    // stay as seeded from row 0.
                    switch (Configuration.RowMHoujin.相手科目)
                    {
                        case 1: //変換しない（仕訳入力の科目を使用）
                            // "Z999999999999" marks a side whose counterpart is not a single
                            // account. Once both sides carry it, later rows cannot change
                            // anything, so the rest of the case is skipped.
                            if (TopKariKamokuCD == "Z999999999999" && TopKasiKamokuCD == "Z999999999999") { break;}

                            nowKariKamokuCD = Nz.Replace(cellKasiKamokuCD.Value, "").ToString();
                            // A second non-empty account makes the counterpart ambiguous. For
                            // example, credit "100" on row 0 and credit "200" on row 1 turn
                            // TopKariKamokuCD into the marker with sub-account 0. A blank credit
                            // cell on row 1 keeps "100".
                            if (TopKariKamokuCD != "" && nowKariKamokuCD != "")
                            {
                                TopKariKamokuCD = "Z999999999999";
                                TopKariHojyoCD = 0;
                            }
                            else if (TopKariKamokuCD == "") // 科目は変わるのでコードも変更
                            {
                                TopKariKamokuCD = nowKariKamokuCD;
                                TopKariHojyoCD = Nz.Replace(cellKasiHojyoCD.Value, 0).ToInt32();
                            }

                            nowKasiKamokuCD = Nz.Replace(cellKariKamokuCD.Value, "").ToString();
                            if (TopKasiKamokuCD != "" && nowKasiKamokuCD != "")
                            {
                                TopKasiKamokuCD = "Z999999999999";
                                TopKasiHojyoCD = 0;
                            }
                            else if (TopKasiKamokuCD == "") // 科目は変わるのでコードも変更
                            {
                                TopKasiKamokuCD = nowKasiKamokuCD;
                                TopKasiHojyoCD = Nz.Replace(cellKariHojyoCD.Value, 0).ToInt32();
                            }
                            break;
                        case 2: //任意の科目に変換する
                            // Case 2 only fills a side that is still "" or "0", taking the first
                            // account found on a later row. Sub-accounts are not updated here, so
                            // they keep their row 0 values.
                            if ((TopKariKamokuCD != "" && TopKariKamokuCD != "0") && (TopKasiKamokuCD != "" && TopKasiKamokuCD != "0")) { break; }

                            if (TopKariKamokuCD == "" || TopKariKamokuCD == "0")
                            {
                                TopKariKamokuCD = Nz.Replace(cellKasiKamokuCD.Value, "").ToString();
                            }

                            if (TopKasiKamokuCD == "" || TopKasiKamokuCD == "0")
                            {
                                TopKasiKamokuCD = Nz.Replace(cellKariKamokuCD.Value, "").ToString();
                            }
                            break;
                        case 3: //金額が大きい科目に変換する
                            // The comparison is strict, so on equal amounts the earlier row wins.
                            // For example, a row 0 credit of 500 and a row 1 credit of 800 switch
                            // the debit counterpart to row 1's credit account and sub-account,
                            // with TopKariMoney becoming 800.
                            nowKariMoney = Nz.Replace(cellKasiMoney.Value, 0).ToDecimal();

                            if (TopKariMoney < nowKariMoney)
                            {
                                TopKariKamokuCD = Nz.Replace(cellKasiKamokuCD.Value, "").ToString();
                                TopKariHojyoCD = Nz.Replace(cellKasiHojyoCD.Value, 0).ToInt32();
                                TopKariMoney = nowKariMoney;
                            }

                            nowKasiMoney = Nz.Replace(cellKariMoney.Value, 0).ToDecimal();

                            if (TopKasiMoney < nowKasiMoney)
                            {
                                TopKasiKamokuCD = Nz.Replace(cellKariKamokuCD.Value, "").ToString();
                                TopKasiHojyoCD = Nz.Replace(cellKariHojyoCD.Value, 0).ToInt32();
                                TopKasiMoney = nowKasiMoney;
                            }
                            break;
                    }
                }

                // loopType 1 checks the debit columns and loopType 2 the credit columns of the
                // same row, using the same rules for both.
                for (int loopType = 1; loopType <= 2; loopType++)
                {
                    bool itemHojyo = true;

                    string CELL_KAMOKU_CD = "";
                    string CELL_HOJYOU_CD = "";
                    string CELL_MONEY = "";
                    int target_kamoku_val = 0; // 対象科目値
                    int target_hojyo_val = 0; // 対象補助科目値
                    decimal target_money_val = 0M; // 対象金額値
                    string target_kamoku_name = "";
                    string target_zei_name = "";
                    bool usp_KamokuInputSelect_IsExists = false; // 対象科目存在有無

                    if (loopType == 1)
                    {
                        CELL_KAMOKU_CD = CELL_KARI_KAMOKU_CD;
                        CELL_HOJYOU_CD = CELL_KARI_HOJYO_CD;
                        CELL_MONEY = CELL_KARI_MONEY;

                        target_kamoku_val = Nz.Replace(cellKariKamokuCD.Value, 0).ToInt32();
                        target_hojyo_val = Nz.Replace(cellKariHojyoCD.Value, 0).ToInt32();
                        target_money_val = Nz.Replace(cellKariMoney.Value, 0M).ToDecimal();
                        int target_kamoku_zei_val = Nz.Replace(cellKariZeiCD.Value, 0).ToInt32();

                        target_kamoku_name = Nz.Replace(cellKariKamokuName.Value, "").ToString();
                        target_zei_name = Nz.Replace(cellKariZeiName.Value, "").ToString();
                        // This is true when either dsKamoku1 or dsKamoku2 holds an account whose
                        // 入力ID equals the entered code and whose 補助FLG is set. Such an account
                        // demands a sub-account.
                        usp_KamokuInputSelect_IsExists =
                            dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == target_kamoku_val && x.補助FLG == true).Any()
                            ||
                            dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == target_kamoku_val && x.補助FLG == true).Any();
                    }
                    else
                    {
                        CELL_KAMOKU_CD = CELL_KASI_KAMOKU_CD;
                        CELL_HOJYOU_CD = CELL_KASI_HOJYO_CD;
                        CELL_MONEY = CELL_KASI_MONEY;

                        target_kamoku_val = Nz.Replace(cellKasiKamokuCD.Value, 0).ToInt32();
                        target_hojyo_val = Nz.Replace(cellKasiHojyoCD.Value, 0).ToInt32();
                        target_money_val = Nz.Replace(cellKasiMoney.Value, 0M).ToDecimal();
                        int target_kamoku_zei_val = Nz.Replace(cellKasiZeiCD.Value, 0).ToInt32();

                        target_kamoku_name = Nz.Replace(cellKasiKamokuName.Value, "").ToString();
                        target_zei_name = Nz.Replace(cellKasiZeiName.Value, "").ToString();
                        usp_KamokuInputSelect_IsExists =
                            dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == target_kamoku_val && x.補助FLG == true).Any()
                            ||
                            dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == target_kamoku_val && x.補助FLG == true).Any();
                    }

                    // A side with no account code is only checked for a stray amount (the else
                    // branch below). The other checks apply only when an account is entered.
                    if (target_kamoku_val == 0)
                    {
                        itemHojyo = false;
                    }

                    if (itemHojyo == true)
                    {
                        // An account with a zero amount is rejected, and the amount cell is
                        // coloured.
                        if (target_money_val == 0M)
                        {
                            MultiRow[rowIndex, CELL_MONEY].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                            sp.Verify = false;
                        }

                        // When the account requires a sub-account and none is entered, the
                        // sub-account cell is coloured.
                        if (usp_KamokuInputSelect_IsExists == true && target_hojyo_val == 0)
                        {
                            MultiRow[rowIndex, CELL_HOJYOU_CD].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                            sp.Verify = false;
                        }

                        // "ERR" is the name Fill writes when an account lookup fails. This check
                        // rejects the row and colours the code cell.
                        if (target_kamoku_name == "ERR")
                        {
                            MultiRow[rowIndex, CELL_KAMOKU_CD].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                            sp.Verify = false;
                        }

                        // A tax name of "ERR" fails verification but colours no cell, so the user
                        // sees no highlight for it.
                        if (target_zei_name == "ERR")
                        {
                            sp.Verify = false;
                        }
                    }
                    else
                    {
                        // An amount without an account is rejected, and the account code cell is
                        // coloured, not the amount cell.
                        if (target_money_val != 0)
                        {
                            MultiRow[rowIndex, CELL_KAMOKU_CD].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorError);
                            sp.Verify = false;
                        }
                    }
                }
            }

            // The footer cell "summaryCellDiff" must be 0, which means the debits and credits
            // balance. When it is not 0, the method returns at once and the counterpart fields of
            // the result are never set.
            decimal differentialMoney = Nz.Replace(MultiRow.ColumnFooters[0].Cells["summaryCellDiff"].Value, 0M).ToDecimal();
            if (differentialMoney != 0M)
            {
                sp.Verify = false;
                return sp;
            }


            // The counterparts are copied even when a row check above has already set Verify to
            // false. Only an imbalance in the footer skips this step.
            sp.KariKamoku = TopKariKamokuCD;
            sp.KasiKamoku = TopKasiKamokuCD;
            sp.KariHojyo = TopKariHojyoCD;
            sp.KasiHojyo = TopKasiHojyoCD;

            return  sp;
        }

        /// <summary>
        /// 科目・補助科目のチェック
        /// </summary>
        /// <param name="IsCF">集資なのか</param>
        public string CheckOneToOne(bool IsCF)
        {
            // true checks gcMultiRowSyuusi, and false checks gcMultiRowFurikae.
            if (IsCF == true)
            {
                return CheckOneToOne(gcMultiRowSyuusi);
            }
            else
            {
                return CheckOneToOne(gcMultiRowFurikae);
            }
        }

        /// <summary>
        /// 科目・補助科目のチェック
        /// </summary>
        /// <param name="MultiRow">集資</param>
        private string CheckOneToOne(GrapeCity.Win.MultiRow.GcMultiRow MultiRow)
        {
            string retVal = string.Empty;

            // The method stops at the first one-sided row and returns its message. An empty string
            // means no row failed.
            for (int rowIndex = 0; rowIndex < MultiRow.RowCount; rowIndex++)
            {
                GcTextBoxCell cellKariKamokuCD = (MultiRow[rowIndex, CELL_KARI_KAMOKU_CD] as GcTextBoxCell);
                GcTextBoxCell cellKasiKamokuCD = (MultiRow[rowIndex, CELL_KASI_KAMOKU_CD] as GcTextBoxCell);

                bool isExistKamokuKari = (Nz.Replace(cellKariKamokuCD.Value, "").ToString() == "" ? false : true);
                bool isExistKamokuKasi = (Nz.Replace(cellKasiKamokuCD.Value, "").ToString() == "" ? false : true);

                // A row may have both sides or neither, but never just one side, except a consumption tax
                // row (997 or 998), which one-to-one input leaves one-sided.
                string kamoku = Nz.Replace(cellKariKamokuCD.Value, "").ToString() + Nz.Replace(cellKasiKamokuCD.Value, "").ToString();
                if (((isExistKamokuKari == true && isExistKamokuKasi == false) || (isExistKamokuKari == false && isExistKamokuKasi == true))
                    && kamoku != "997" && kamoku != "998")
                {
                    // The row number shown is 1-based, so a failing rowIndex 0 is reported as row
                    // 1.
                    retVal = string.Format("配分仕訳は1対1で入力して下さい。\r\n{0}行目", (rowIndex + 1).ToString());
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// 科目・補助科目の借方・貸方 行バランスのチェック(1つの仕訳明細の中でフェリ→集資の方向で見る)
        /// </summary>
        public string CheckLineBalance()
        {
            string retVal = string.Empty;

            GcTextBoxCell cellKariKamokuCD, cellKasiKamokuCD, cellKariKamokuCD_Syuusi, cellKasiKamokuCD_Syuusi;

            // 行参照でループ(収支も行が分かれるのであくまで借方・貸方)
            int max_count = gcMultiRowFurikae.RowCount;

            // max_count becomes the larger of the two grid row counts, and both grids are read at
            // every index up to it.
            if (max_count < gcMultiRowSyuusi.RowCount)
            {
                max_count = gcMultiRowSyuusi.RowCount;
            }

            // These counters count only complete rows, meaning rows where both the debit and
            // credit account codes are filled.
            int cnt_furikae = 0;        // 振替行として利用している行の件数
            int cnt_syuusi = 0;         // 集資行として利用している行の件数

            for (int rowIndex = 0; rowIndex < max_count; rowIndex++)
            {
                cellKariKamokuCD = (gcMultiRowFurikae[rowIndex, CELL_KARI_KAMOKU_CD] as GcTextBoxCell);
                cellKasiKamokuCD = (gcMultiRowFurikae[rowIndex, CELL_KASI_KAMOKU_CD] as GcTextBoxCell);
                cellKariKamokuCD_Syuusi = (gcMultiRowSyuusi[rowIndex, CELL_KARI_KAMOKU_CD] as GcTextBoxCell);
                cellKasiKamokuCD_Syuusi = (gcMultiRowSyuusi[rowIndex, CELL_KASI_KAMOKU_CD] as GcTextBoxCell);

                // フェリの入力値を取得
                bool isExistKariKamokuCD_Furikae = (Nz.Replace(cellKariKamokuCD.Value, "").ToString() == "" ? false : true);
                bool isExistKasiKamokuCD_Furikae = (Nz.Replace(cellKasiKamokuCD.Value, "").ToString() == "" ? false : true);

                // 集資の入力値を取得
                int isExistKariKamokuCD_Syuusi = (Nz.Replace(cellKariKamokuCD_Syuusi.Value, "").ToString() == "" ? 0 : 1);
                bool isExistKasiKamokuCD_Syuusi = (Nz.Replace(cellKasiKamokuCD_Syuusi.Value, "").ToString() == "" ? false : true);

                // 取得値から行の件数を計算
                if (isExistKariKamokuCD_Furikae == true && isExistKasiKamokuCD_Furikae == true)
                {
                    cnt_furikae++;
                }

                // isExistKariKamokuCD_Syuusi is held as 0 or 1, so the bitwise AND is non-zero
                // only when both sides of the Syuusi row have an account code.
                if ((isExistKariKamokuCD_Syuusi & (isExistKasiKamokuCD_Syuusi ? 1 : 0)) != 0)
                {
                    cnt_syuusi++;
                }
            }

            // 行の件数が同じでない かつ 行の件数が0でもない場合、画面上のバランスがおかしくなるのでエラー
            if (cnt_furikae != cnt_syuusi && 0 < cnt_syuusi)
            {
                // For example, 3 complete Furikae rows against 2 complete Syuusi rows produce this
                // message. With 0 Syuusi rows the check passes whatever the Furikae count.
                retVal = "収支仕訳有り無しの行が混同している為、登録できません。";
            }
            return retVal;
        }


        public void Fill(DsSlip.usp_SlipBodySSelectRow[] row)
        {
            // The CellValueChanged handler is detached before the values are written and
            // reattached at the end. Loading the grid therefore does not run
            // gcMultiRowSyuusi_CellValueChanged for each cell that is set.
            ClearMultioRow(gcMultiRowSyuusi);

            //非表示の集資用ＧＲＩＤを項目に流し込む
            gcMultiRowSyuusi.CellValueChanged -= gcMultiRowSyuusi_CellValueChanged;

            string kamokuKari;
            string kamokuKasi;
            string hojyoKari;
            string hojyoKasi;


            for (int i = 0; i < row.Length; i++)
            {
                //借方科目
                if (!row[i].IsDrOuterIDNull())
                {
                    // Seq is used as a 1-based row position, so Seq 1 fills grid row 0. Fields
                    // that are null in the source row are skipped and leave the cell as
                    // ClearMultioRow left it.
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KARI_KAMOKU_CD, row[i].DrOuterID);

                    //科目名
                    if (dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].DrItemID).Any())
                    {
                        // The display name is looked up in dsKamoku2 by ItemID. When several
                        // entries match, the first one is used.
                        kamokuKari = dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].DrItemID).Select(x => x.科目表示用).First();
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KARI_KAMOKU_NAME, kamokuKari);
                    }
                    else
                    {
                        // When no entry matches, the name is set to "ERR". Verify then rejects the
                        // row and colours its account code cell.
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KARI_KAMOKU_NAME, "ERR");
                    }
                }

                //貸方科目
                if (!row[i].IsCrOuterIDNull())
                {
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KASI_KAMOKU_CD, row[i].CrOuterID);

                    //科目名
                    if (dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].CrItemID).Any())
                    {
                        kamokuKasi = dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == row[i].CrItemID).Select(x => x.科目表示用).First();
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KASI_KAMOKU_NAME, kamokuKasi);
                    }
                    else
                    {
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KASI_KAMOKU_NAME, "ERR");
                    }
                }

                //借方補助
                if (!row[i].IsDrHojyoCDNull())
                {
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KARI_HOJYO_CD, row[i].DrHojyoCD);

                    // The sub-account short name is found in dsKamoku3.M補助 by matching both ItemID
                    // and HojyoID, while the code cell shows DrHojyoCD.
                    if (dsKamoku3.M補助.Where(x => x.ItemID == row[i].DrItemID && x.HojyoID == row[i].DrHojyoID).Any())
                    {
                        hojyoKari = dsKamoku3.M補助.Where(x => x.ItemID == row[i].DrItemID && x.HojyoID == row[i].DrHojyoID).Select(x => x.略称).First();
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KARI_HOJYO_NAME, hojyoKari);
                    }
                    else
                    {
                        // Verify does not read the sub-account name cells, so an "ERR" written
                        // here is shown to the user but does not by itself fail verification.
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KARI_HOJYO_NAME, "ERR");
                    }
                }

                //貸方補助
                if (!row[i].IsCrHojyoCDNull())
                {
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KASI_HOJYO_CD, row[i].CrHojyoCD);

                    if (dsKamoku3.M補助.Where(x => x.ItemID == row[i].CrItemID && x.HojyoID == row[i].CrHojyoID).Any())
                    {
                        hojyoKasi = dsKamoku3.M補助.Where(x => x.ItemID == row[i].CrItemID && x.HojyoID == row[i].CrHojyoID).Select(x => x.略称).First();
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KASI_HOJYO_NAME, hojyoKasi);
                    }
                    else
                    {
                        gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KASI_HOJYO_NAME, "ERR");
                    }
                }


                //摘要１
                if (!row[i].Is摘要1Null())
                {
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_TEKIYO1, row[i].摘要1);
                }

                //摘要２
                if (!row[i].Is摘要2Null())
                {
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_TEKIYO2, row[i].摘要2);
                }

                //借方金額
                if (!row[i].Is借金額Null())
                {
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KARI_MONEY, row[i].借金額);
                }


                //貸方金額
                if (!row[i].Is貸金額Null())
                {
                    gcMultiRowSyuusi.SetValue(row[i].Seq - 1, CELL_KASI_MONEY, row[i].貸金額);
                }

                //行の入力制限
                SetDetailState(gcMultiRowSyuusi, row[i].Seq - 1);
            }

            // SetDetailState runs after all of a row's values are in place, so the row's input
            // restrictions depend on the loaded values. The handler is reattached only after every
            // row has been written.
            gcMultiRowSyuusi.CellValueChanged += gcMultiRowSyuusi_CellValueChanged;
        }
    }
}
