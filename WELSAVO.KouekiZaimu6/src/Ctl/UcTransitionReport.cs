/*
 * Shows and keeps the print options for two transition reports, a CF report and a PL report, in
 * one panel of combos, check boxes and a title box. The kaikeiType property picks which report's
 * group of Settings.Default keys applies; settingRead copies those stored values into the controls
 * and settingWrite copies the controls back and saves. Callers set kaikeiType first, then call
 * settingRead to fill the panel and settingWrite to persist it. The controls and the report type
 * are the only state the two methods share.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;
using WELSAVO.DB;
using GrapeCity.Win.Editors;
using Microsoft.VisualBasic.CompilerServices;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcTransitionReport : UserControl
    {
        /// <summary>
        /// Defaults to the CF report so settingRead and settingWrite act on the CF keys until a
        /// caller sets kaikeiType.
        /// </summary>
        private PrintMonthlyReport _kaikeiType = PrintMonthlyReport.TransitionReportCF;

        /// <summary>
        /// Selects which group of settings keys settingRead and settingWrite use; set it before
        /// calling either. Any value other than TransitionReportCF or TransitionReportPL makes both
        /// methods do nothing except the final save.
        /// </summary>
        public PrintMonthlyReport kaikeiType
        {
            get
            {
                return _kaikeiType;
            }
            // Setting the value reloads nothing, so the controls keep the old report's values
            // until settingRead is called again.
            set
            {
                _kaikeiType = value;
            }
        }

        public UcTransitionReport()
        {
            // Builds and lays out the child controls only; none of them shows a stored value until
            // settingRead runs.
            InitializeComponent();
        }

        /// <summary>
        /// Copies the stored choices for the current report type into the controls. Each report
        /// type keeps its own keys, so switching kaikeiType after reading leaves the controls
        /// showing the other report's values.
        /// </summary>
        public void settingRead()
        {
            // Both branches fill the same ten controls from parallel CF and PL keys, so any new
            // option has to be added to both branches here and to both branches of settingWrite,
            // or one report will not keep it.
            if (_kaikeiType == PrintMonthlyReport.TransitionReportCF)
            {
                ucComboKamokuLevel.SelectedValue = Settings.Default.TransitionReportCF_KamokuLevel;
                checkBoxNewLine.Checked = Settings.Default.TransitionReportCF_NewLine;
                ucComboPrintKamoku.SelectedValue = Settings.Default.TransitionReportCF_PrintKamoku;
                checkBoxPrintSeg.Checked = Settings.Default.TransitionReportCF_PrintSeg;
                gcTextBoxTitle.Text = Settings.Default.TransitionReportCF_PrintTitle;
                // An empty stored title falls back to the report's default title, so a user who
                // clears the box gets the default back on the next read, not a blank heading.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "収支推移表";
                }

                ucComboPaperSizeA4A3B4.SelectedValue = Settings.Default.TransitionReportCF_PaperType;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.TransitionReportCF_PrintLKamokuMoney;
                ucComboBudget1.SelectedValue = Settings.Default.TransitionReportCF_BudgetID;
                ucComboMoneyDisplayUnitType1.SelectedValue = Settings.Default.TransitionReportCF_Unit;
                // checkBox1 is bound to the DiffShowType key; its label is set in
                // InitializeComponent.
                checkBox1.Checked = Settings.Default.TransitionReportCF_DiffShowType;
            }
            else if (_kaikeiType == PrintMonthlyReport.TransitionReportPL)
            {
                ucComboKamokuLevel.SelectedValue = Settings.Default.TransitionReportPL_KamokuLevel;
                checkBoxNewLine.Checked = Settings.Default.TransitionReportPL_NewLine;
                ucComboPrintKamoku.SelectedValue = Settings.Default.TransitionReportPL_PrintKamoku;
                checkBoxPrintSeg.Checked = Settings.Default.TransitionReportPL_PrintSeg;
                gcTextBoxTitle.Text = Settings.Default.TransitionReportPL_PrintTitle;
                // Same empty-title fallback as the CF branch, but with the PL report's own default
                // title.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "損益推移表";
                }

                ucComboPaperSizeA4A3B4.SelectedValue = Settings.Default.TransitionReportPL_PaperType;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.TransitionReportPL_PrintLKamokuMoney;
                ucComboBudget1.SelectedValue = Settings.Default.TransitionReportPL_BudgetID;
                ucComboMoneyDisplayUnitType1.SelectedValue = Settings.Default.TransitionReportPL_Unit;
                checkBox1.Checked = Settings.Default.TransitionReportPL_DiffShowType;
            }
        }

        /// <summary>
        /// Stores the controls' current state under the keys for the current report type, then
        /// persists all settings to disk.
        /// </summary>
        public void settingWrite()
        {
            // The controls are read in their current state with no check, so the caller must have
            // called settingRead, or set the controls itself, before calling this.
            if (_kaikeiType == PrintMonthlyReport.TransitionReportCF)
            {
                // A combo with no selection yields null, so a fallback is saved in its place:
                // level 2, print-kamoku 1, paper 1, budget 0, unit 1. These must stay valid values
                // for their combos, or settingRead will set a value the combo cannot select.
                Settings.Default.TransitionReportCF_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.TransitionReportCF_NewLine = checkBoxNewLine.Checked;
                Settings.Default.TransitionReportCF_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.TransitionReportCF_PrintSeg = checkBoxPrintSeg.Checked;
                // The title is stored as typed, even when empty; settingRead supplies the default
                // title in that case.
                Settings.Default.TransitionReportCF_PrintTitle = gcTextBoxTitle.Text;
                Settings.Default.TransitionReportCF_PaperType = Nz.Replace(ucComboPaperSizeA4A3B4.SelectedValue, 1).ToInt32();
                Settings.Default.TransitionReportCF_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Settings.Default.TransitionReportCF_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.TransitionReportCF_Unit = Nz.Replace(ucComboMoneyDisplayUnitType1.SelectedValue, 1).ToInt32();
                Settings.Default.TransitionReportCF_DiffShowType = checkBox1.Checked;
            }
            else if (_kaikeiType == PrintMonthlyReport.TransitionReportPL)
            {
                // Mirrors the CF branch key for key, with the same fallback for each combo that
                // has no selection, so the two reports round-trip the same way.
                Settings.Default.TransitionReportPL_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.TransitionReportPL_NewLine = checkBoxNewLine.Checked;
                Settings.Default.TransitionReportPL_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.TransitionReportPL_PrintSeg = checkBoxPrintSeg.Checked;
                Settings.Default.TransitionReportPL_PrintTitle = gcTextBoxTitle.Text;
                Settings.Default.TransitionReportPL_PaperType = Nz.Replace(ucComboPaperSizeA4A3B4.SelectedValue, 1).ToInt32();
                Settings.Default.TransitionReportPL_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Settings.Default.TransitionReportPL_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.TransitionReportPL_Unit = Nz.Replace(ucComboMoneyDisplayUnitType1.SelectedValue, 1).ToInt32();
                Settings.Default.TransitionReportPL_DiffShowType = checkBox1.Checked;
            }

            // Runs for either report type and writes every user setting, not only this panel's
            // keys.
            Settings.Default.Save();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns gcTextBoxTitle, before the base
        /// control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never assigned it, so this check
            // guards against a panel that was only partly built.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Control.Dispose disposes the child controls in the Controls collection, so
            // the labels, combos and check boxes are released here even though they are not in
            // components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Calls BeginInit on each control that supports ISupportInitialize and suspends layout
        /// before any property is set, then calls EndInit and resumes layout only after all
        /// controls are added, so no control runs its init or layout logic on half-set properties.
        /// Tab order runs down the panel from the print-kamoku combo (0) to checkBox1 (9). label2
        /// is created hidden. Only the kamoku-level and print-kamoku combos get a non-empty
        /// IniFileKeyName.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ucComboBudget1 = new UcComboBudget();
            gcTextBoxTitle = new GcTextBox(components);
            label7 = new Label();
            ucComboKamokuLevel = new UcComboKamokuLevel();
            ucComboPrintKamoku = new UcComboPrintKamokuForMonthly();
            label1 = new Label();
            label9 = new Label();
            label10 = new Label();
            checkBoxPrintLKamokuMoney = new CheckBox();
            checkBoxPrintSeg = new CheckBox();
            checkBoxNewLine = new CheckBox();
            label2 = new Label();
            ucComboMoneyDisplayUnitType1 = new UcComboMoneyDisplayUnitType();
            checkBox1 = new CheckBox();
            ucComboPaperSizeA4A3B4 = new UcComboPaperSizeA4A3B4();
            ((System.ComponentModel.ISupportInitialize)ucComboBudget1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcTextBoxTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucComboKamokuLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucComboPrintKamoku).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucComboMoneyDisplayUnitType1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucComboPaperSizeA4A3B4).BeginInit();
            SuspendLayout();
            ucComboBudget1.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            ucComboBudget1.FormattingEnabled = true;
            ucComboBudget1.IniFileKeyName = "";
            ucComboBudget1.IniFileSecName = null;
            ucComboBudget1.Location = new Point(94, 105);
            ucComboBudget1.Name = "ucComboBudget1";
            ucComboBudget1.showBefBudget = false;
            ucComboBudget1.Size = new Size(153, 26);
            ucComboBudget1.TabIndex = 3;
            gcTextBoxTitle.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            gcTextBoxTitle.Location = new Point(94, 169);
            gcTextBoxTitle.Name = "gcTextBoxTitle";
            gcTextBoxTitle.Size = new Size(383, 26);
            gcTextBoxTitle.TabIndex = 5;
            label7.AutoSize = true;
            label7.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            label7.Location = new Point(6, 172);
            label7.Name = "label7";
            label7.Size = new Size(80, 18);
            label7.TabIndex = 31;
            label7.Text = "帳票タイトル";
            ucComboKamokuLevel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            ucComboKamokuLevel.FormattingEnabled = true;
            ucComboKamokuLevel.IniFileKeyName = "中小細";
            ucComboKamokuLevel.IniFileSecName = null;
            ucComboKamokuLevel.Location = new Point(94, 41);
            ucComboKamokuLevel.Name = "ucComboKamokuLevel";
            ucComboKamokuLevel.Size = new Size(153, 26);
            ucComboKamokuLevel.TabIndex = 1;
            ucComboPrintKamoku.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            ucComboPrintKamoku.FormattingEnabled = true;
            ucComboPrintKamoku.IniFileKeyName = "印刷科目";
            ucComboPrintKamoku.IniFileSecName = null;
            ucComboPrintKamoku.Location = new Point(94, 9);
            ucComboPrintKamoku.Name = "ucComboPrintKamoku";
            ucComboPrintKamoku.Size = new Size(153, 26);
            ucComboPrintKamoku.TabIndex = 0;
            label1.AutoSize = true;
            label1.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            label1.Location = new Point(6, 9);
            label1.Name = "label1";
            label1.Size = new Size(56, 18);
            label1.TabIndex = 42;
            label1.Text = "印刷科目";
            label9.AutoSize = true;
            label9.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            label9.Location = new Point(6, 108);
            label9.Name = "label9";
            label9.Size = new Size(32, 18);
            label9.TabIndex = 42;
            label9.Text = "予算";
            label10.AutoSize = true;
            label10.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            label10.Location = new Point(6, 140);
            label10.Name = "label10";
            label10.Size = new Size(56, 18);
            label10.TabIndex = 39;
            label10.Text = "表示単位";
            checkBoxPrintLKamokuMoney.AutoSize = true;
            checkBoxPrintLKamokuMoney.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            checkBoxPrintLKamokuMoney.Location = new Point(94, 257);
            checkBoxPrintLKamokuMoney.Name = "checkBoxPrintLKamokuMoney";
            checkBoxPrintLKamokuMoney.Size = new Size(123, 22);
            checkBoxPrintLKamokuMoney.TabIndex = 8;
            checkBoxPrintLKamokuMoney.Text = "大科目の金額印刷";
            checkBoxPrintLKamokuMoney.UseVisualStyleBackColor = true;
            checkBoxPrintSeg.AutoSize = true;
            checkBoxPrintSeg.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            checkBoxPrintSeg.Location = new Point(94, 229);
            checkBoxPrintSeg.Name = "checkBoxPrintSeg";
            checkBoxPrintSeg.Size = new Size(135, 22);
            checkBoxPrintSeg.TabIndex = 7;
            checkBoxPrintSeg.Text = "区分名称を印刷する";
            checkBoxPrintSeg.UseVisualStyleBackColor = true;
            checkBoxNewLine.AutoSize = true;
            checkBoxNewLine.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            checkBoxNewLine.Location = new Point(94, 201);
            checkBoxNewLine.Name = "checkBoxNewLine";
            checkBoxNewLine.Size = new Size(123, 22);
            checkBoxNewLine.TabIndex = 6;
            checkBoxNewLine.Text = "指定場所での改行";
            checkBoxNewLine.UseVisualStyleBackColor = true;
            label2.AutoSize = true;
            label2.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            label2.Location = new Point(6, 76);
            label2.Name = "label2";
            label2.Size = new Size(56, 18);
            label2.TabIndex = 49;
            label2.Text = "帳票種類";
            label2.Visible = false;
            ucComboMoneyDisplayUnitType1.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            ucComboMoneyDisplayUnitType1.FormattingEnabled = true;
            ucComboMoneyDisplayUnitType1.Location = new Point(94, 137);
            ucComboMoneyDisplayUnitType1.Name = "ucComboMoneyDisplayUnitType1";
            ucComboMoneyDisplayUnitType1.Size = new Size(153, 26);
            ucComboMoneyDisplayUnitType1.TabIndex = 4;
            checkBox1.AutoSize = true;
            checkBox1.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            checkBox1.Location = new Point(94, 285);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(123, 22);
            checkBox1.TabIndex = 9;
            checkBox1.Text = "差引額表示タイプ";
            checkBox1.UseVisualStyleBackColor = true;
            ucComboPaperSizeA4A3B4.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            ucComboPaperSizeA4A3B4.FormattingEnabled = true;
            ucComboPaperSizeA4A3B4.IniFileKeyName = null;
            ucComboPaperSizeA4A3B4.IniFileSecName = null;
            ucComboPaperSizeA4A3B4.Location = new Point(94, 73);
            ucComboPaperSizeA4A3B4.Name = "ucComboPaperSizeA4A3B4";
            ucComboPaperSizeA4A3B4.Size = new Size(153, 26);
            ucComboPaperSizeA4A3B4.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ucComboPaperSizeA4A3B4);
            Controls.Add(checkBox1);
            Controls.Add(ucComboMoneyDisplayUnitType1);
            Controls.Add(label2);
            Controls.Add(checkBoxPrintLKamokuMoney);
            Controls.Add(checkBoxPrintSeg);
            Controls.Add(checkBoxNewLine);
            Controls.Add(gcTextBoxTitle);
            Controls.Add(ucComboBudget1);
            Controls.Add(label7);
            Controls.Add(label10);
            Controls.Add(ucComboKamokuLevel);
            Controls.Add(ucComboPrintKamoku);
            Controls.Add(label9);
            Controls.Add(label1);
            Name = "UcTransitionReport";
            Size = new Size(483, 322);
            ((System.ComponentModel.ISupportInitialize)ucComboBudget1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTextBoxTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucComboKamokuLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucComboPrintKamoku).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucComboMoneyDisplayUnitType1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucComboPaperSizeA4A3B4).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
