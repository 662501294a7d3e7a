/*
 * Edits the corporation settings rows that are filled into dsCorp and bound to the designer's
 * controls through m法人設定BindingSource. FormMasCorp_Load reads the fiscal term from DBInfo for
 * Configuration.Year, fills the settings table, and sets up the color defaults and validators. It
 * also disables some inputs when slips or subject balances already exist. Each color row works as
 * a loop: the label's Text holds an integer color bound to a Color column, a change button writes
 * a picked color into that Text, a default button writes the value stored in its Tag, and the
 * label's TextChanged handler repaints it. Save writes the modified rows inside a TransactionScope
 * and keeps the unbound bottom-white-out flag in user settings.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using System.Transactions;
using GrapeCity.Win.Editors;
using System.Collections.Generic;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsCorpTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormMasCorp : WELSAVO.KouekiZaimu6.UIBaseForm.FormBase
    {
        /// <summary>
        /// FkeySaveEnd supplies the captions that FKeyClicked matches literally below.
        /// </summary>
        protected override IFkey myFkey => new FkeySaveEnd();

        /// <summary>
        /// This one instance is shared by RegDateValueRangeSetting and gcDateTermS_ValueChanged.
        /// Its bounds are changed in place, and it is removed from and re-added to the validator
        /// items of gcDateRegDate.
        /// </summary>
        private GcDateTimeValidator.InvalidRange invalidRange = new GcDateTimeValidator.InvalidRange();

        // メインクラスから呼び出す時に使用する
        public FormMasCorp(string stProc) : base(stProc)
        {
            // Must run first, because the bindings below use the name and kana boxes created here.
            InitializeComponent();

            // Titleを親フォームに渡して処理
            // ReSharper disable once VirtualMemberCallInConstructor
            this.Text = stProc;

            // (2013/05/16) 変更禁止項目のDataBinding
            this.ucNameKana1.gcTextName.DataBindings.Add(new Binding("Text", this.m法人設定BindingSource, "法人名称", true));
            // The name text boxes live inside ucNameKana1, so they are bound here in code to the
            // 法人名称 and 法人名称カナ columns.
            this.ucNameKana1.gcTextKana.DataBindings.Add(new Binding("Text", this.m法人設定BindingSource, "法人名称カナ", true));
        }

        //===============================================================================
        protected override void AlterMode(MoveModeType Mode)
        {
            base.AlterMode(Mode);
        }

        /// <summary>
        /// Fキーイベント
        /// </summary>
        /// <param name="stKeyCaption">Fキーのキャプション</param>
        //===============================================================================    
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                case "保\u3000存":
                    // The form closes only when Save returns true. On failure Save has already
                    // shown the error, and the user stays on the form.
                    if (Save()) this.Close();
                    break;
                case "終\u3000了":
                    // The confirmation appears only when IsDataChange finds modified rows.
                    // Answering no returns and keeps the form open.
                    if (IsDataChange() && !MessageDialog.ShowQuestion("編集中の内容は破棄されます。\n宜しいですか？"))
                        return;
                    this.Close();
                    break;
            }
        }

        //===============================================================================
        //  更新の確認
        //===============================================================================
        private bool IsDataChange()
        {
            // データの更新前に入力部分をバインディングさせるため
            this.Validate();

            // EndEdit commits the pending edit of the current row into dsCorp. Without it, the row
            // would not yet be in the Modified state when the select below runs.
            this.m法人設定BindingSource.EndEdit();

            // An empty filter and sort with ModifiedCurrent returns only rows changed since Fill.
            // checkBoxSlipBottomWhiteOut has no binding, so toggling it alone does not count as a
            // change here.
            if (this.dsCorp.M法人設定.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0)
            {
                return true;
            }

            return false;
        }

        //===============================================================================
        //  指定した色を既定値として色選択ダイアログを表示し、
        //  ユーザが選択した色を返す
        //===============================================================================
        private System.Drawing.Color GetColor(System.Drawing.Color DefColor)
        {
            // The using block disposes the dialog on both the OK path and the cancel path.
            using (ColorDialog _ColorDialog = new ColorDialog())
            {
                _ColorDialog.Color = DefColor;
                if (_ColorDialog.ShowDialog(this) == DialogResult.OK)
                {
                    return _ColorDialog.Color;
                }
            }
            // On cancel the caller's color comes back unchanged, so the handler writes the same
            // integer back into the label Text.
            return DefColor;
        }

        //===============================================================================
        //  保　存
        //===============================================================================
        private bool Save()
        {
            // データの更新前に入力部分をバインディングさせるため
            this.ValidateChildren(ValidationConstraints.None);

            // ValidateChildren with ValidationConstraints.None validates every child, hidden or
            // disabled ones included, and pushes editor values into their bindings. EndEdit then
            // commits the row.
            this.m法人設定BindingSource.EndEdit();

            try
            {
                // The connection is opened inside the scope so that the adapter's update takes
                // part in the ambient transaction.
                using (TransactionScope trns = new TransactionScope())
                {
                    this.m法人設定TableAdapter.Connection.Open();
                    // Only modified rows are sent to Update. When there are none, the scope still
                    // completes and nothing is written.
                    var rows = dsCorp.M法人設定.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (rows.Length != 0)
                    {
                        this.m法人設定TableAdapter.Update(rows);
                    }

                    // Complete marks the transaction as successful. If the scope were disposed
                    // without it, the update would be rolled back.
                    trns.Complete();
                }
                // The connection is closed only after the scope has been disposed, which is when
                // the commit happens.
                this.m法人設定TableAdapter.Connection.Close();

                // The flag goes to user settings, not to the database, and only after the database
                // step has succeeded.
                Settings.Default.SlipBottomWhiteOut = this.checkBoxSlipBottomWhiteOut.Checked;
                Settings.Default.Save();

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from opening, updating or saving settings all land here. A settings
                // failure arrives after the commit, so the database rows stay written even though
                // false is returned.
                this.m法人設定TableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        //===============================================================================
        //  外部から直接登記日をチェックする場合に必要
        //===============================================================================
        private bool IsRegDateChange()
        {
            // DateTime(0) stands for a missing date on both sides, so a null database date and an
            // empty editor compare as equal.
            DateTime DBDat = new DateTime(0);
            DateTime DatVal = new DateTime(0);

            // The comparison is against Configuration.RowMHoujin, not against the dsCorp row that
            // this form edits.
            if (!Configuration.RowMHoujin.IsRegisterDateNull())
                DBDat = Configuration.RowMHoujin.RegisterDate;

            if (this.gcDateRegDate.Value.HasValue)
                DatVal = this.gcDateRegDate.Value.Value;

            if (DBDat == DatVal)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 会社設定内の会計期間をValidatorに設定する処理
        /// </summary>
        //===============================================================================
        private void RegDateValueRangeSetting()
        {
            // 会計期間内であれば保存可能
            gcDateRegDate.DropDownCalendar.MinDate = gcDateTermS.Value.Value.AddDays(1);
            // The editor's value must not be null here; the only caller runs this when the start
            // date has a value. Example: start 2024-04-01 gives min 2024-04-02 and max 2025-03-31.
            gcDateRegDate.DropDownCalendar.MaxDate = gcDateTermS.Value.Value.AddYears(1).AddDays(-1);

            // The validator range gets the same bounds as the drop-down calendar.
            invalidRange.MinValue = gcDateTermS.Value.Value.AddDays(1);
            invalidRange.MaxValue = gcDateTermS.Value.Value.AddYears(1).AddDays(-1);

            // Removing before adding keeps this instance from appearing twice in the validation
            // items.
            if (0 < this.gcDateValidator1.GetValidateItems(gcDateRegDate).Count)
            {
                this.gcDateValidator1.GetValidateItems(gcDateRegDate).Remove(invalidRange);
            }

            this.gcDateValidator1.GetValidateItems(gcDateRegDate).Add(invalidRange);
        }

        private void FormMasCorp_Load(object sender, EventArgs e)
        {
            using (DsWELSAVO_SYS_CFG.DBInfoDataTable DBInfoTable = new DsWELSAVO_SYS_CFG.DBInfoDataTable())
            using (DBInfoTableAdapter DBInfoAdapter = new DBInfoTableAdapter())
            {
                // When no DBInfo row exists for the year, the term editors keep their designer
                // default dates.
                DBInfoAdapter.FillByYear(DBInfoTable, Configuration.Year);

                if (DBInfoTable.Any())
                {
                    // Setting the start date raises gcDateTermS_ValueChanged, which computes an
                    // end date. The next line then overwrites that end date with the stored
                    // EndDate.
                    this.gcDateTermS.Value = DBInfoTable.First().StartDate;
                    this.gcDateTermE.Value = DBInfoTable.First().EndDate;
                }
            }

            // The designer sets ClearBeforeFill to true, so any previous rows are dropped before
            // loading.
            this.m法人設定TableAdapter.Fill(dsCorp.M法人設定);

            //既定値
            this.buttonDefKeyInp.BackColor = FncZ.ConvertColorFromVB6Color(12648447);
            // Each default button keeps its raw integer in Tag for its default handler, and shows
            // the converted color as its BackColor.
            this.buttonDefKeyInp.Tag = 12648447;
            this.buttonDefErrDsp.BackColor = FncZ.ConvertColorFromVB6Color(11579647);
            this.buttonDefErrDsp.Tag = 11579647;
            this.buttonDefNonInp.BackColor = FncZ.ConvertColorFromVB6Color(15987699);
            this.buttonDefNonInp.Tag = 15987699;
            this.buttonDef1.BackColor = FncZ.ConvertColorFromVB6Color(12582847);
            this.buttonDef1.Tag = 12582847;
            this.buttonDef2.BackColor = FncZ.ConvertColorFromVB6Color(12582879);
            this.buttonDef2.Tag = 12582879;
            this.buttonDef3.BackColor = FncZ.ConvertColorFromVB6Color(12648447);
            this.buttonDef3.Tag = 12648447;
            this.buttonDef4.BackColor = FncZ.ConvertColorFromVB6Color(12574719);
            this.buttonDef4.Tag = 12574719;
            this.buttonDef5.BackColor = FncZ.ConvertColorFromVB6Color(12570623);
            this.buttonDef5.Tag = 12570623;
            this.buttonDef6.BackColor = FncZ.ConvertColorFromVB6Color(12566527);
            this.buttonDef6.Tag = 12566527;

            using (J仕訳HeadTableAdapter adapter = new J仕訳HeadTableAdapter())
            using (DsSlip.J仕訳HeadDataTable slipTable = new DsSlip.J仕訳HeadDataTable())
            {
                // Every slip header is loaded only to test whether any exist. If slips exist, the
                // tax group is locked. If none exist, the term dates, which the designer disables,
                // are opened for editing.
                adapter.Fill(slipTable);

                if (0 < slipTable.Rows.Count)
                {
                    groupBoxZei.Enabled = false;
                }
                else
                {
                    this.gcDateTermS.Enabled = true;
                    this.gcDateTermE.Enabled = true;
                }
            }

            using (S科目集計KTableAdapter cfgAdapter = new S科目集計KTableAdapter())
            {
                int iCnt1 = 0;
                int iCnt2 = 0;
                DsKamoku.M科目DataTable mKamokuTable = new DsKamoku.M科目DataTable();
                using (M科目TableAdapter m科目TableAdapter = new M科目TableAdapter())
                {
                    // Looks up the ItemID for subject IDs C05 and C5020 in this year's subject
                    // table. A missing subject leaves its count argument at 0.
                    m科目TableAdapter.FillByYear(mKamokuTable, Configuration.Year);

                    if (mKamokuTable.Where(x => x.科目ID == "C05").Any())
                    {
                        iCnt1 = mKamokuTable.Where(x => x.科目ID == "C05").First().ItemID;
                    }

                    if (mKamokuTable.Where(x => x.科目ID == "C5020").Any())
                    {
                        iCnt2 = mKamokuTable.Where(x => x.科目ID == "C5020").First().ItemID;
                    }
                }

                // The two counts are summed. Any positive total locks the fund checkbox.
                var countSummary = (int)cfgAdapter.GetCntExistsKamokuZan(iCnt1);
                countSummary += (int)cfgAdapter.GetCntExistsKamokuZan(iCnt2);
                if (0 < countSummary)
                {
                    this.checkBoxUseFund.Enabled = false;
                }
            }

            // This checkbox has no data binding, so it is filled from user settings and written
            // back by Save.
            this.checkBoxSlipBottomWhiteOut.Checked = Settings.Default.SlipBottomWhiteOut;

            ValueProcess regDateProcess = new ValueProcess();
            regDateProcess.ValueProcessOption = ValueProcessOption.Restore;
            // Both date editors get a ValueProcess with the Restore option, which the validator
            // applies when that editor's value fails validation.
            this.gcDateValidator1.GetValidateActions(this.gcDateRegDate).Add(regDateProcess);

            ValueProcess tyuryuDateProcess = new ValueProcess();
            tyuryuDateProcess.ValueProcessOption = ValueProcessOption.Restore;
            this.gcDateValidator1.GetValidateActions(this.gcDateTermS).Add(tyuryuDateProcess);

            GcDateTimeValidator.InvalidRange termValidator;
            termValidator = new GcDateTimeValidator.InvalidRange();
            termValidator.NullIsValid = false;
            // This range has no bounds set, but NullIsValid is false, so an empty start date fails
            // validation.
            this.gcDateValidator1.GetValidateItems(this.gcDateTermS).Add(termValidator);

            AlterMode(MoveModeType.Init);

            if (Configuration.IsLockYear(false))
            {
                // For a locked year, the first function-key button is disabled.
                this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
            }

            // Paired with UseFlgOffZ in FormMasCorp_FormClosed.
            this.UseFlgOnZ();   // ﾌｫｰﾑﾛｯｸ
        }

        // -----------------------------------------------------------------------------------------------------
        //                               以　下　色　の　設　定
        // -----------------------------------------------------------------------------------------------------

        // 変　更　色１
        private void buttonChangeKeyInp_Click(object sender, EventArgs e)
        {
            // The dialog opens on the label's current BackColor. The chosen color is converted to
            // an integer and written to Text, which is bound to ColorEnter. TextChanged then
            // repaints the label.
            System.Drawing.Color AA;
            AA = this.GetColor(labelColorKeyInp.BackColor);
            labelColorKeyInp.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColorKeyInp_TextChanged(object sender, EventArgs e)
        {
            // The label Text must parse as an integer, or Convert.ToInt32 throws. Setting
            // ForeColor equal to BackColor hides the number and leaves only a color swatch.
            labelColorKeyInp.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColorKeyInp.Text));
            labelColorKeyInp.ForeColor = labelColorKeyInp.BackColor;
        }

        private void buttonDefKeyInp_Click(object sender, EventArgs e)
        {
            // Tag was set in FormMasCorp_Load. Writing it to Text updates the bound column and,
            // through TextChanged, the swatch.
            labelColorKeyInp.Text = buttonDefKeyInp.Tag.ToString();
        }

        // 変　更　色２
        private void buttonChangeErrDsp_Click(object sender, EventArgs e)
        {
            // Same change, repaint and default pattern as the key-input row, applied to the
            // ColorError column.
            System.Drawing.Color AA;
            AA = this.GetColor(labelColorErrDsp.BackColor);
            labelColorErrDsp.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColorErrDsp_TextChanged(object sender, EventArgs e)
        {
            labelColorErrDsp.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColorErrDsp.Text));
            labelColorErrDsp.ForeColor = labelColorErrDsp.BackColor;
        }

        private void buttonDefErrDsp_Click(object sender, EventArgs e)
        {
            labelColorErrDsp.Text = buttonDefErrDsp.Tag.ToString();
        }

        // 変　更　色３
        private void buttonChangeNonInp_Click(object sender, EventArgs e)
        {
            // Same pattern again, applied to the ColorEmpty column.
            System.Drawing.Color AA;
            AA = this.GetColor(labelColorNonInp.BackColor);
            labelColorNonInp.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColorNonInp_TextChanged(object sender, EventArgs e)
        {
            labelColorNonInp.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColorNonInp.Text));
            labelColorNonInp.ForeColor = labelColorNonInp.BackColor;
        }

        private void buttonDefNonInp_Click(object sender, EventArgs e)
        {
            labelColorNonInp.Text = buttonDefNonInp.Tag.ToString();
        }

        // 変　更　色１
        private void buttonChange1_Click(object sender, EventArgs e)
        {
            // Same pattern for the numbered colors: this is Color01, and rows 2 to 6 below map to
            // Color02 through Color06.
            System.Drawing.Color AA;
            AA = this.GetColor(labelColor1.BackColor);
            labelColor1.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColor1_TextChanged(object sender, EventArgs e)
        {
            labelColor1.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColor1.Text));
            labelColor1.ForeColor = labelColor1.BackColor;
        }

        private void buttonDef1_Click(object sender, EventArgs e)
        {
            labelColor1.Text = buttonDef1.Tag.ToString();
        }

        // 変　更　色２
        private void buttonChange2_Click(object sender, EventArgs e)
        {
            System.Drawing.Color AA;
            AA = this.GetColor(labelColor2.BackColor);
            labelColor2.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColor2_TextChanged(object sender, EventArgs e)
        {
            labelColor2.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColor2.Text));
            labelColor2.ForeColor = labelColor2.BackColor;
        }

        private void buttonDef2_Click(object sender, EventArgs e)
        {
            labelColor2.Text = buttonDef2.Tag.ToString();
        }

        // 変　更　色３
        private void buttonChange3_Click(object sender, EventArgs e)
        {
            System.Drawing.Color AA;
            AA = this.GetColor(labelColor3.BackColor);
            labelColor3.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColor3_TextChanged(object sender, EventArgs e)
        {
            labelColor3.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColor3.Text));
            labelColor3.ForeColor = labelColor3.BackColor;
        }

        private void buttonDef3_Click(object sender, EventArgs e)
        {
            labelColor3.Text = buttonDef3.Tag.ToString();
        }

        // 変　更　色４
        private void buttonChange4_Click(object sender, EventArgs e)
        {
            System.Drawing.Color AA;
            AA = this.GetColor(labelColor4.BackColor);
            labelColor4.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColor4_TextChanged(object sender, EventArgs e)
        {
            labelColor4.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColor4.Text));
            labelColor4.ForeColor = labelColor4.BackColor;
        }

        private void buttonDef4_Click(object sender, EventArgs e)
        {
            labelColor4.Text = buttonDef4.Tag.ToString();
        }

        // 変　更　色５
        private void buttonChange5_Click(object sender, EventArgs e)
        {
            System.Drawing.Color AA;
            AA = this.GetColor(labelColor5.BackColor);
            labelColor5.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColor5_TextChanged(object sender, EventArgs e)
        {
            labelColor5.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColor5.Text));
            labelColor5.ForeColor = labelColor5.BackColor;
        }

        private void buttonDef5_Click(object sender, EventArgs e)
        {
            labelColor5.Text = buttonDef5.Tag.ToString();
        }

        // 変　更　色６
        private void buttonChange6_Click(object sender, EventArgs e)
        {
            System.Drawing.Color AA;
            AA = this.GetColor(labelColor6.BackColor);
            labelColor6.Text = FncZ.ConvertColorFromDotNetColor(AA).ToString();
        }

        private void labelColor6_TextChanged(object sender, EventArgs e)
        {
            // Like every other row, this fires both when the binding loads Color06 and when a
            // button changes the Text.
            labelColor6.BackColor = FncZ.ConvertColorFromVB6Color(Convert.ToInt32(labelColor6.Text));
            labelColor6.ForeColor = labelColor6.BackColor;
        }

        private void buttonDef6_Click(object sender, EventArgs e)
        {
            labelColor6.Text = buttonDef6.Tag.ToString();
        }

        // -----------------------------------------------------------------------------------------------------
        //                                               ここまで 
        // -----------------------------------------------------------------------------------------------------

        /// <summary>
        /// 消費税漬種を選択する度に処理方式、消費税端数処理をアクティブ状態の切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucComboZeiTypeSetting_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is being bound or cleared. In that case
            // the enabled states of the other combos stay as they are.
            if (this.ucComboZeiTypeSetting.SelectedValue == null)
            {
                return;
            }

            // Only Honsoku enables the in/out, mean and fraction combos; every other tax type
            // disables all three. While slips exist, groupBoxZei is disabled anyway, so these
            // states have no visible effect then.
            if ((SyouhizeiType)ucComboZeiTypeSetting.SelectedValue == SyouhizeiType.Honsoku)
            {
                this.ucComboZeiInOutSetting.Enabled = true;
                this.ucComboZeiMeanSetting.Enabled = true;
                this.ucComboFractionSetting.Enabled = true;
                return;
            }

            this.ucComboZeiInOutSetting.Enabled = false;
            this.ucComboZeiMeanSetting.Enabled = false;
            this.ucComboFractionSetting.Enabled = false;
        }

        /// <summary>
        /// Wired up by the designer but empty, so changes to the registration date trigger nothing.
        /// </summary>
        private void gcDateRegDate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 会計開始日が変更されたときに、会計終了日と登記日を更新する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcDateTermS_ValueChanged(object sender, EventArgs e)
        {
            if (gcDateTermS.Value != null)
            {
                // The end date is one year after the start, less one day. Example: 2024-04-01
                // gives 2025-03-31, and 2024-02-29 gives 2025-02-28 minus one day, which is
                // 2025-02-27.
                gcDateTermE.Value = gcDateTermS.Value.Value.AddYears(1).AddDays(-1);

                // 更新後の会計日と一致していなければ登記日は再設定する
                if (!(invalidRange.MinValue <= gcDateTermS.Value && gcDateTermS.Value <= invalidRange.MaxValue))
                {
                    // 一度保存させたいため、一回設定可能範囲をクリアする
                    invalidRange.MinValue = DateTime.Parse("0100/01/01");
                    // When the new start date lies outside the previous range, the range is
                    // widened to the full span and removed, and the calendar limits are widened to
                    // match.
                    invalidRange.MaxValue = DateTime.Parse("9999/12/31");
                    if (0 < this.gcDateValidator1.GetValidateItems(gcDateRegDate).Count)
                    {
                        this.gcDateValidator1.GetValidateItems(gcDateRegDate).Remove(invalidRange);
                    }

                    this.gcDateRegDate.DropDownCalendar.MinDate = invalidRange.MinValue;
                    this.gcDateRegDate.DropDownCalendar.MaxDate = invalidRange.MaxValue;
                }

                // This runs on every non-null start date, so the range always ends up following
                // the new start date.
                RegDateValueRangeSetting();
            }
            else
            {
                // A cleared start date also clears the end date and the registration date.
                gcDateTermE.Value = null;
                gcDateRegDate.Value = null;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends a Tab keystroke after each tab switch, which moves focus to the next control.
            SendKeys.Send("{TAB}");
        }

        private void FormMasCorp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the lock that UseFlgOnZ took at the end of FormMasCorp_Load.
            this.UseFlgOffZ();  // フォームロック解除
        }

        /// <summary>
        /// 伝票種類によって表示する画像を変換する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucComboSlipRptTypeSetting_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value, for example during binding, leaves the pictures as they are.
            if (this.ucComboSlipRptTypeSetting.SelectedValue == null)
            {
                return;
            }

            // Every picture is hidden first, so at most one is shown. A value outside the four
            // cases leaves them all hidden.
            this.pictureBox1.Visible = false;
            this.pictureBox2.Visible = false;
            this.pictureBox3.Visible = false;
            this.pictureBox4.Visible = false;
            switch ((SlipTemplateType)this.ucComboSlipRptTypeSetting.SelectedValue)
            {
                case SlipTemplateType.Furikae1:
                    this.pictureBox1.Visible = true;
                    break;
                case SlipTemplateType.Furikae2:
                    this.pictureBox2.Visible = true;
                    break;
                case SlipTemplateType.Furikae3:
                    this.pictureBox3.Visible = true;
                    break;
                case SlipTemplateType.Furikae4:
                    this.pictureBox4.Visible = true;
                    break;
            }
        }
    }
}
