/*
 * Validates and saves an account entry and its grid of sub-accounts. Adding appends a grid row
 * with ID -1 after checking the code, name, short name and code uniqueness. Deleting runs two
 * usage checks on the selected row; if both return empty, it clears the row's code, sets its
 * delete flag and hides it, and does not remove it. Save runs Check and the grid code checks. It
 * then calls MKamokuADD for a new entry or MKamokuUPDATE for an edit, followed by the strings from
 * SaveHojyo, inside one TransactionScope on the adapter's connection. For a new entry it may also
 * run CreateCF in the same scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Transactions;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// 科目登録入力
    /// </summary>
    public partial class FormMasKamokuInp : UIBaseFormAcademicFee.FormBase
    {
        #region [イベント]

        /// <summary>
        /// 補助科目追加ボタンClickイベント
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            //コードが入力されていない場合
            if (!gcNumHojyoCD.Value.HasValue || gcNumHojyoCD.Value == 0)
            {
                // A null or zero code counts as not entered; the checks stop at the first failing
                // field, so only one message shows and the entered values stay in place.
                MessageDialog.ShowExclamation("コードを入力して下さい。");
                gcNumHojyoCD.Focus();
                return;
            }

            //名称が入力されていない場合
            if (gcTextHojyoName.Text == "")
            {
                // Only an exactly empty name fails here; a name of spaces alone passes.
                MessageDialog.ShowExclamation("名称を入力して下さい。");
                gcTextHojyoName.Focus();
                return;
            }

            //略称が入力されていない場合
            if (gcTextHojyoShortName.Text == "")
            {
                // Same rule as the name: only an empty short name is rejected.
                MessageDialog.ShowExclamation("略称を入力して下さい。");
                gcTextHojyoShortName.Focus();
                return;
            }

            //既に同じコードが登録されている場合
            if (gcMultiRowBranch.Rows.Where(x => Nz.Replace(x.Cells["gcNumCellHojyoCD"].Value, 0).ToInt32() == gcNumHojyoCD.Value).Any())
            {
                // Every grid row is compared, hidden deleted ones included, but buttonDelete sets
                // a deleted row's code to DBNull, which Nz.Replace turns into 0; e.g. after
                // deleting the row with code 5, code 5 can be added again.
                MessageDialog.ShowExclamation("コードが重複しています。");
                gcNumHojyoCD.Focus();
                return;
            }

            // The new row is always last, so RowCount - 1 addresses it in the following lines.
            gcMultiRowBranch.Rows.Add();
            // Rows added here carry -1 as their ID; if such a row is deleted before saving,
            // buttonDelete passes -1 to both usage checks.
            gcMultiRowBranch.Rows[gcMultiRowBranch.RowCount - 1].Cells["gcNumCellHojyoID"].Value = -1;
            gcMultiRowBranch.Rows[gcMultiRowBranch.RowCount - 1].Cells["gcNumCellHojyoCD"].Value = gcNumHojyoCD.Value;
            gcMultiRowBranch.Rows[gcMultiRowBranch.RowCount - 1].Cells[CELL_NAME_HOJYO_NAME].Value = gcTextHojyoName.Text;
            gcMultiRowBranch.Rows[gcMultiRowBranch.RowCount - 1].Cells[CELL_NAME_HOJYO_SHORT_NAME].Value = gcTextHojyoShortName.Text;


            //コントロールを初期化
            gcNumHojyoCD.Clear();
            // The inputs are cleared only after a successful add, so the next entry starts blank.
            gcTextHojyoName.Text = string.Empty;
            gcTextHojyoShortName.Text = string.Empty;
        }

        /// <summary>
        /// 補助科目削除ボタンClickイベント
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // With no current row the click does nothing.
            if (this.gcMultiRowBranch.CurrentRow != null)
            {
                // An empty ID cell is read as 0 before it is passed to the usage checks.
                int hojyoId = Nz.Replace(this.gcMultiRowBranch.CurrentRow["gcNumCellHojyoID"].Value, 0).ToInt32();
                // The two usage checks return text that is joined here; the row may be deleted
                // only if the combined result is empty.
                string userString = this.checkUserTableNameHojyoDeleteImpossible(this.itemId, hojyoId);
                userString += this.checkUserTableNameHojyo(this.itemId, hojyoId);

                if (userString == string.Empty)
                {
                    // The row is changed only when the user confirms; answering no leaves it
                    // untouched.
                    if (MessageDialog.ShowQuestion("選択中の補助科目を削除します。" + "\r\n" + "宜しいですか？"))
                    {
                        // Clearing the code makes the duplicate checks in buttonAdd and Save read
                        // this row as 0 and skip it, and the delete flag keeps it out of Save's
                        // active-row count and missing-code check.
                        this.gcMultiRowBranch.CurrentRow.Cells["gcNumCellHojyoCD"].Value = System.DBNull.Value;
                        this.gcMultiRowBranch.CurrentRow.Cells["checkBoxCellDel"].Value = true;
                        // The row stays in the grid but hidden, so RowCount in Save still counts
                        // it.
                        this.gcMultiRowBranch.CurrentRow.Visible = false;
                    }
                }
                else
                {
                    // The combined usage text is listed under the header line.
                    userString = "以下で使用されているため、削除できません。" + "\r\n" + userString;
                    MessageDialog.ShowExclamation(userString);
                }
            }
        }

        #endregion [イベント]

        #region [メソッド]

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool Check()
        {
            // ret only ever goes from true to false, so every check runs and each invalid control
            // gets its own error mark; focus ends on the last control that failed.
            bool ret = true;
            // Clears error marks from an earlier attempt before checking again.
            this.errorProvider1.Clear();

            if (gbInputID.Visible)
            {
                // The input ID must not be used by any other account except this one and its
                // parent; rows with no input ID are skipped, and an empty gcNumInpID never matches
                // because comparing an int to null gives false.
                if (dsKamokuRef.M科目.Where(x => x.ItemID != itemId && x.ItemID != parentItemId).Where(x => !x.Is入力IDNull() && x.入力ID == gcNumInpID.Value).Any())
                {
                    errorProvider1.SetError(gcNumInpID, "この入力IDは使用されています");
                    gcNumInpID.Focus();
                    ret = false;
                }
            }

            string kamokuName = gcTextName.Text;
            // Lengths are measured in Shift_JIS bytes, where a full-width character takes two
            // bytes and an ASCII character one.
            Encoding utf8Enc = Encoding.GetEncoding("Shift_JIS");
            // For example, 16 full-width characters come to 32 bytes, which is over 30, so the
            // name must contain a line break.
            if (30 < utf8Enc.GetByteCount(kamokuName))
            {
                // A name over 30 bytes with no CRLF is rejected outright.
                if (kamokuName.IndexOf("\r\n") == -1)
                {
                    this.errorProvider1.SetError(gcTextName, "科目名が長い場合は改行を使用して下さい。");
                    gcTextName.Focus();
                    ret = false;
                }

                // The first line is measured in bytes as well, so it may hold 15 double-byte or
                // 30 single-byte characters.
                else if (30 < utf8Enc.GetByteCount(kamokuName.Substring(0, kamokuName.IndexOf("\r\n"))))
                {
                    // Only the text before the first CRLF is limited; e.g. 10 full-width
                    // characters, a break, then 20 more passes, since the first line is 20 bytes.
                    this.errorProvider1.SetError(gcTextName, "改行を使用する場合は１行目は１５文字以内にして下さい。");
                    gcTextName.Focus();
                    ret = false;
                }
            }
            // The tax pickers are checked only while their group is shown; a TaxName of "ERR" is
            // treated as invalid input.
            if (gpTax.Visible)
            {
                if (ucTaxIdDr.TaxName == "ERR")
                {
                    errorProvider1.SetError(ucTaxIdDr, "入力が正しくありません");
                    ucTaxIdDr.Focus();
                    ret = false;
                }
                if (ucTaxIdCr.TaxName == "ERR")
                {
                    errorProvider1.SetError(ucTaxIdCr, "入力が正しくありません");
                    ucTaxIdCr.Focus();
                    ret = false;
                }

            }
            // Same rule for the transfer account pickers: a KamokuName of "ERR" marks the entry as
            // invalid.
            if (gbPL.Visible)
            {
                if (ucKamokuDr.KamokuName == "ERR")
                {
                    errorProvider1.SetError(ucKamokuDr, "入力が正しくありません");
                    ucKamokuDr.Focus();
                    ret = false;
                }
                if (ucKamokuCr.KamokuName == "ERR")
                {
                    errorProvider1.SetError(ucKamokuCr, "入力が正しくありません");
                    ucKamokuCr.Focus();
                    ret = false;
                }
            }

            // True only if no check above failed.
            return ret;
        }

        /// <summary>
        /// 科目（この画面では補助科目）の更新, 作成
        /// </summary>
        private bool Save()
        {
            // Check runs first, but the grid checks below still run when it fails, so the field
            // errors and the grid errors all show at once; with the sub-account box checked and no
            // active rows, the box is simply unchecked instead.
            bool retCheck = Check();
            bool retOK = true;

            // チェックボックスにチェックがあるか
            if (checkBoxHojyoFlg.Checked)
            {
                //※削除されている場合は有効件数に含めない。
                if (gcMultiRowBranch.Rows.Where(x => !Nz.Replace(x.Cells["checkBoxCellDel"].Value, false).ToBoolean()).Count() == 0)
                {
                    //科目番号が１件もないならチェックボックスのチェックを外す
                    checkBoxHojyoFlg.Checked = false;
                }
                else
                {
                    // Each row is compared only with the rows after it, and the error is put on
                    // the earlier row of a pair; e.g. codes 3, 5, 3 mark only the first row.
                    int keyHojyo = -1;
                    int compareHojyo = -1;

                    //※コントロールのValueからの取得であるため、DBで定義されたサイズで比較する。
                    for (int i = 0; i < gcMultiRowBranch.Rows.Count; i++)
                    {
                        // Empty codes, including those of deleted rows, become 0 and are skipped.
                        keyHojyo = Nz.Replace(gcMultiRowBranch.Rows[i].Cells["gcNumCellHojyoCD"].Value, 0).ToInt32();

                        if (0 < keyHojyo)
                        {
                            for (int j = i + 1; j < gcMultiRowBranch.Rows.Count; j++)
                            {
                                compareHojyo = Nz.Replace(gcMultiRowBranch.Rows[j].Cells["gcNumCellHojyoCD"].Value, 0).ToInt32();

                                if (0 < compareHojyo && (keyHojyo == compareHojyo))
                                {
                                    //エラーメッセージ表示
                                    gcMultiRowBranch.Rows[i].Cells["gcNumCellHojyoCD"].ErrorText = "コードが重複しています";

                                    retOK = false;
                                    // Stops at the first match for this row; the outer loop goes
                                    // on to the next row.
                                    break;
                                }
                            }
                        }
                    }

                    //※削除されている場合はチェック対象外とする。その場合、コードが０でも可とする。
                    foreach (var item in gcMultiRowBranch.Rows.Where(x => !Nz.Replace(x.Cells["checkBoxCellDel"].Value, false).ToBoolean()))
                    {
                        // Every active row needs a nonzero code; deleted rows are left out, so a
                        // cleared code there is allowed.
                        if (Nz.Replace(item.Cells["gcNumCellHojyoCD"].Value, 0).ToInt32() == 0)
                        {
                            //エラーメッセージ表示
                            gcMultiRowBranch.Rows[item.Index].Cells["gcNumCellHojyoCD"].ErrorText = "コードが入力されていません";
                            retOK = false;
                        }
                    }
                }
            }

            // Both flags are already computed, so the non-short-circuit & changes nothing here;
            // saving proceeds only if both are true.
            if (retCheck & retOK)
            {
                // Collects the strings from SaveHojyo for one call to executeUpdateQuery.
                List<string> updateList = new List<string>();
                //新規作成モード
                if (Mode == KindOfState.NewEntry)
                {
                    //振替仕訳の制御
                    int? prmKashikataID = null;
                    int? prmKarikataID = null;
                    // A positive ucKamokuDr ID goes into prmKashikataID and a positive ucKamokuCr
                    // ID into prmKarikataID; 0 or less leaves the parameter null.
                    if (0 < ucKamokuDr.ItemID) //仮勘定
                    {
                        prmKashikataID = ucKamokuDr.ItemID;
                    }
                    if (0 < ucKamokuCr.ItemID) //決算時科目
                    {
                        prmKarikataID = ucKamokuCr.ItemID;
                    }

                    //消費税の制御
                    int? prmKamokuSyohizei = null;
                    int? prmKashikataSyohiTaxID = null;
                    int? prmKarikataKobetsuTaxID = null;
                    int? prmKashikataKobetsuTaxID = null;
                    int? prmKarikataIkkatsuTaxID = null;
                    int? prmKashikataIkkatsuTaxID = null;
                    // Only one pair of tax parameters is filled: the per-account setting wins,
                    // then bulk, then individual; if none of these matches, all six stay null.
                    // Unlike Modify, gpTax.Visible is not checked here.
                    if (Configuration.RowMHoujin.消費税 == (byte)Configuration.ConsumptionTaxTypeEnum.科目別)
                    {
                        prmKamokuSyohizei = ucTaxIdDr.TaxID;
                        prmKashikataSyohiTaxID = ucTaxIdCr.TaxID;
                    }
                    else if (Configuration.RowMHoujin.一括個別 == (byte)Configuration.TaxTypeEnum.一括)
                    {
                        prmKarikataIkkatsuTaxID = ucTaxIdDr.TaxID;
                        prmKashikataIkkatsuTaxID = ucTaxIdCr.TaxID;
                    }
                    else if (Configuration.RowMHoujin.一括個別 == (byte)Configuration.TaxTypeEnum.個別)
                    {
                        prmKarikataKobetsuTaxID = ucTaxIdDr.TaxID;
                        prmKashikataKobetsuTaxID = ucTaxIdCr.TaxID;
                    }


                    //主処理
                    int? retResult = null;

                    //入力IDの表示を問う処理 981:法人の「区分」を使用
                    int? prmInpID = null;
                    // The input ID is sent only when its group is shown and a value was entered;
                    // otherwise null is passed.
                    if (gbInputID.Visible) //入力IDを使う場合
                    {
                        if (gcNumInpID.Value != null)
                        {
                            prmInpID = FncZ.ToInt32(gcNumInpID.Value.Value);
                        }
                    }

                    try
                    {
                        // The insert, the sub-account updates and CF creation share this scope; if
                        // anything throws before Complete, the scope is disposed without
                        // completing and the work is rolled back.
                        using (var tScope = new TransactionScope())
                        {
                            m科目TableAdapter.Connection.Open();
                            // Makes the adapter's insert command copy output parameter values back
                            // to the row.
                            m科目TableAdapter.Adapter.InsertCommand.UpdatedRowSource = System.Data.UpdateRowSource.OutputParameters;

                            // retResult comes back through ref and is then used where Modify uses
                            // itemId; the aggregation flag is true for types below Syuunyuu, the
                            // fund flag for types up to Fusai with Sikin checked or any type from
                            // Syuunyuu up, and the sub-account flag only when the box is checked
                            // and the grid has rows, hidden ones included.
                            this.m科目TableAdapter.MKamokuADD(
                                                                ref retResult,
                                                                Configuration.Year,
                                                                this.gcTextKamokuID.Text,
                                                                (byte)this.ucComboKamokuType1.SelectedValue,
                                                                prmInpID,
                                                                kamokuSize,
                                                                this.gcTextName.Text,
                                                                this.gcTextShortName.Text,
                                                                this.gcTextDisplayName.Text,
                                                                parentItemId,
                                                                checkBoxCashReport.Checked,
                                                                checkBoxSikin.Checked,
                                                                checkBoxCash.Checked,

                                                                //集計用識別項目
                                                                (byte)ucComboKamokuType1.SelectedValue < (byte)KamokuType.Syuunyuu,

                                                                //記金フラグ  科目分類不一致の場合、分類から自動セットして良い
                                                                ((byte)ucComboKamokuType1.SelectedValue <= (byte)KamokuType.Fusai
                                                                    && checkBoxSikin.Checked) || (byte)ucComboKamokuType1.SelectedValue >= (byte)KamokuType.Syuunyuu,

                                                                kamokuSeisituType,
                                                                (short)ucComboZanKubun1.SelectedValue,
                                                                checkBoxHojyoFlg.Checked && 0 < gcMultiRowBranch.RowCount,
                                                                checkBoxInsider.Checked,
                                                                prmKashikataID,
                                                                checkBoxDrMinusCr.Checked,
                                                                prmKarikataID,
                                                                checkBoxCrMinusDr.Checked,
                                                                sort,
                                                                checkBoxDownKamokuNonPrn.Checked,

                                                                prmKamokuSyohizei,
                                                                prmKarikataKobetsuTaxID,
                                                                prmKarikataIkkatsuTaxID,
                                                                prmKashikataSyohiTaxID,
                                                                prmKashikataKobetsuTaxID,
                                                                prmKashikataIkkatsuTaxID,
                                                                _isFund,

                                                                checkBoxExpect.Checked, 
                                                                _isParentKamoku,
                                                                Configuration.LoginUserID ?? default(int?)
                                                            );

                            //処理① 補助科目の更新
                            updateList.AddRange(this.SaveHojyo((int)retResult));
                            // executeUpdateQuery runs only when SaveHojyo returned at least one
                            // string, on the same open connection, so it stays inside the scope.
                            if (0 < updateList.Count)
                            {
                                ManipulationOfDB.executeUpdateQuery(updateList, this.m科目TableAdapter.Connection);
                            }

                            string infoMessage = string.Empty;
                            //CF自動作成
                            if (0 < Nz.Replace(ucComboAutoCreateCFKamoku1.SelectedValue, 0).ToInt32())
                            {
                                // CF creation runs only when the combo holds a positive value, and
                                // an empty selection counts as 0; its returned message is shown
                                // after the commit.
                                infoMessage = CreateCF((int)retResult, this.m科目TableAdapter.Connection);
                            }

                            // Complete has to come before Dispose for the work to commit; the
                            // information message is shown only after the connection is closed.
                            tScope.Complete();
                            tScope.Dispose();
                            this.m科目TableAdapter.Connection.Close();

                            if (!string.IsNullOrEmpty(infoMessage))
                            {
                                MessageDialog.ShowInformation(infoMessage);
                            }

                            // Returns at once, so the Modify block below is never reached after a
                            // successful insert.
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including casting a null retResult, lands here; the
                        // connection is closed, the error text is shown, and the method goes on to
                        // return false.
                        retOK = false;
                        m科目TableAdapter.Connection.Close();
                        MessageDialog.ShowError(ex.Message);
                    }
                }
                //編集モード
                if (Mode == KindOfState.Modify)
                {
                    //振替仕訳の制御
                    int? prmKashikataID = null;
                    int? prmKarikataID = null;
                    if (0 < ucKamokuDr.ItemID) //仮勘定
                    {
                        prmKashikataID = ucKamokuDr.ItemID;
                    }
                    if (0 < ucKamokuCr.ItemID) //決算時科目
                    {
                        prmKarikataID = ucKamokuCr.ItemID;
                    }

                    //消費税の制御
                    int? prmKamokuSyohizei = null;
                    int? prmKashikataSyohiTaxID = null;
                    int? prmKarikataKobetsuTaxID = null;
                    int? prmKashikataKobetsuTaxID = null;
                    int? prmKarikataIkkatsuTaxID = null;
                    int? prmKashikataIkkatsuTaxID = null;
                    // Unlike a new entry, the tax IDs are sent only while the tax group is shown;
                    // when it is hidden all six stay null.
                    if (gpTax.Visible)
                    {
                        if (Configuration.RowMHoujin.消費税 == (byte)Configuration.ConsumptionTaxTypeEnum.科目別)
                        {
                            prmKamokuSyohizei = ucTaxIdDr.TaxID;
                            prmKashikataSyohiTaxID = ucTaxIdCr.TaxID;
                        }
                        else if (Configuration.RowMHoujin.一括個別 == (byte)Configuration.TaxTypeEnum.一括)
                        {
                            prmKarikataIkkatsuTaxID = ucTaxIdDr.TaxID;
                            prmKashikataIkkatsuTaxID = ucTaxIdCr.TaxID;
                        }
                        else if (Configuration.RowMHoujin.一括個別 == (byte)Configuration.TaxTypeEnum.個別)
                        {
                            prmKarikataKobetsuTaxID = ucTaxIdDr.TaxID;
                            prmKashikataKobetsuTaxID = ucTaxIdCr.TaxID;
                        }
                    }

                    //主処理

                    //入力IDの表示を問う処理 981:法人の「区分」を使用
                    int? prmInpID = null;
                    // Same rule as in new entry: no value or a hidden group sends null.
                    if (gbInputID.Visible) //入力IDを使う場合
                    {
                        if (gcNumInpID.Value != null)
                        {
                            prmInpID = FncZ.ToInt32(gcNumInpID.Value.Value);
                        }
                    }

                    try
                    {
                        using (var tScope = new TransactionScope())
                        {
                            m科目TableAdapter.Connection.Open();

                            // Unlike MKamokuADD, this call takes the existing itemId and has no
                            // year, code, size, parent or sort arguments, and it passes _isSystem
                            // last.
                            this.m科目TableAdapter.MKamokuUPDATE(
                                                                    itemId,
                                                                    (byte)this.ucComboKamokuType1.SelectedValue,
                                                                    prmInpID,
                                                                    this.gcTextName.Text,
                                                                    this.gcTextShortName.Text,
                                                                    this.gcTextDisplayName.Text,
                                                                    this.checkBoxCashReport.Checked,
                                                                    this.checkBoxSikin.Checked,
                                                                    this.checkBoxCash.Checked,

                                                                    //記金フラグ  科目分類不一致の場合、分類から自動セットして良い
                                                                    ((byte)ucComboKamokuType1.SelectedValue <= (byte)KamokuType.Fusai
                                                                        && checkBoxSikin.Checked) || (byte)ucComboKamokuType1.SelectedValue >= (byte)KamokuType.Syuunyuu,
                                                                    kamokuSeisituType,
                                                                    (short)this.ucComboZanKubun1.SelectedValue,
                                                                    this.checkBoxHojyoFlg.Checked && 0 < gcMultiRowBranch.RowCount,
                                                                    this.checkBoxInsider.Checked,

                                                                    prmKashikataID,
                                                                    this.checkBoxDrMinusCr.Checked,
                                                                    prmKarikataID,
                                                                    this.checkBoxCrMinusDr.Checked,
                                                                    this.checkBoxDownKamokuNonPrn.Checked,

                                                                    prmKamokuSyohizei,
                                                                    prmKarikataKobetsuTaxID,
                                                                    prmKarikataIkkatsuTaxID,
                                                                    prmKashikataSyohiTaxID,
                                                                    prmKashikataKobetsuTaxID,
                                                                    prmKashikataIkkatsuTaxID,
                                                                    checkBoxExpect.Checked, 
                                                                    this._isSystem
                                                                );

                            //処理① 補助科目の更新
                            updateList.AddRange(this.SaveHojyo(itemId));
                            // The sub-account strings run only if there are any, inside the same
                            // scope as the update.
                            if (0 < updateList.Count)
                            {
                                ManipulationOfDB.executeUpdateQuery(updateList, this.m科目TableAdapter.Connection);

                            }

                            // No CF creation happens on edit; the update and the sub-account
                            // changes commit together here.
                            tScope.Complete();
                            tScope.Dispose();
                            this.m科目TableAdapter.Connection.Close();

                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure rolls back both the update and the sub-account changes, then
                        // shows the error text.
                        retOK = false;
                        m科目TableAdapter.Connection.Close();
                        MessageDialog.ShowError(ex.Message);
                    }
                }
            }
            else
            {
                // Shown once for any validation failure, in addition to the marks on each field or
                // cell.
                MessageDialog.ShowExclamation("入力内容に不備があります。");
                retOK = false;
            }

            // False after a validation failure or an exception; it stays true only if validation
            // passed and Mode is neither NewEntry nor Modify.
            return retOK;
        }

        #endregion [メソッド]
    }
}
