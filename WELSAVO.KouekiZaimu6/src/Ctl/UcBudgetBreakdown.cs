/*
 * Edits and saves the print options for a budget breakdown statement in one WinForms panel. The
 * host sets reportType, then calls settingRead to fill the combos, check boxes and title box from
 * the application's user settings, and calls settingWrite to copy them back and save. The CF
 * report type uses one group of settings and every other type uses the PL group. For that reason,
 * both methods branch on the same field, and each branch must handle the same eleven values. The
 * option controls are public fields, so the host can also reach them directly.
 */
namespace WELSAVO.KouekiZaimu6.Ctl {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WELSAVO;
    using WELSAVO.DB;

    /// <summary>
    /// Options panel for a budget breakdown statement. reportType selects which of two parallel
    /// sets of user settings settingRead and settingWrite use.
    /// </summary>
    public class UcBudgetBreakdown : System.Windows.Forms.UserControl {

        #region プロパティ

        /// <summary>
        /// Set this before calling settingRead or settingWrite. Changing it afterwards does not
        /// reload the controls.
        /// </summary>
        public WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport reportType {
            get {
                return this._reportType;
            }
            set {
                this._reportType = value;
            }
        }
        /// <summary>
        /// Starts as CF, so a panel whose type is never set reads and writes the CF settings.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport _reportType = WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport.CF;
        #endregion

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls and loads no saved values here. Until the host calls
        /// settingRead, the check boxes and title box keep their designer defaults (unchecked and
        /// empty).
        /// </summary>
        public UcBudgetBreakdown() {
            // この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            InitializeComponent();
        }
        /// <summary>
        /// In design mode this returns straight after the base call, so runtime-only setup added
        /// below the check will not run in the designer.
        /// </summary>
        protected override void InitLayout() {
            // The base call runs before the design-mode return, so the standard layout setup is
            // never skipped in either mode.
            base.InitLayout();
            if (Configuration.IsDesignMode) return;
        }

        /// <summary>
        /// Loads the saved choices into the controls. Any report type other than CF uses the PL
        /// settings, so a third type would silently share PL values.
        /// </summary>
        public void settingRead() {
            // The branch is chosen once per call from _reportType. Every assignment in that branch
            // then reads the setting with the matching CF or PL prefix.
            if (this._reportType == WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport.CF) {
                // Combo selections are restored by value. Each saved int has to match a value the
                // combo offers before it can show as selected.
                this.ucComboKamokuLevel.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_KamokuLevel;
                this.checkBoxNewLine.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_NewLine;
                this.ucComboPrintKamoku.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PrintKamoku;
                this.checkBoxPrintKessai.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_IsKessai;
                // The stored title goes into the box first and is then tested, so the fallback
                // below sees exactly what was saved.
                this.gcTextBoxTitle.Text
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PrintTitle;
                // An empty saved title, such as on first use, is replaced by the default title for
                // this statement type. As a result, the title box is never left blank after
                // loading.
                if (this.gcTextBoxTitle.Text.Length == 0) {
                    this.gcTextBoxTitle.Text = "収支予算書内訳表";
                }
                this.ucComboKakoL.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_KakoL;
                this.ucComboKakoM.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_KakoM;
                this.ucComboPaperSize1.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PaperSize;
                this.checkBoxPrintLKamokuMoney.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PrintLKamokuMoney;
                this.checkBoxThousandYen.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_ThousandYen;
                this.checkBoxInnerStyle.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_InnerStyle;
            } else {
                // Holds the same eleven values as the CF branch, read from the PL-prefixed
                // settings. A setting added to one branch has to be added to the other branch and
                // to both branches of settingWrite.
                this.ucComboKamokuLevel.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_KamokuLevel;
                this.checkBoxNewLine.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_NewLine;
                this.ucComboPrintKamoku.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PrintKamoku;
                this.checkBoxPrintKessai.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_IsKessai;
                this.gcTextBoxTitle.Text
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PrintTitle;
                // The same empty-title fallback applies to the PL statement, with its own default
                // title.
                if (this.gcTextBoxTitle.Text.Length == 0) {
                    this.gcTextBoxTitle.Text = "損益予算書内訳表";
                }
                this.ucComboKakoL.SelectedValue
                   = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_KakoL;
                this.ucComboKakoM.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_KakoM;
                this.ucComboPaperSize1.SelectedValue
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PaperSize;
                this.checkBoxPrintLKamokuMoney.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PrintLKamokuMoney;
                this.checkBoxThousandYen.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_ThousandYen;
                this.checkBoxInnerStyle.Checked
                    = WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_InnerStyle;
            }
        }

        /// <summary>
        /// Copies the control values into the settings for the current report type and persists
        /// them. The CF and PL branches must stay field-for-field in step with settingRead, or a
        /// choice will be saved but never reloaded.
        /// </summary>
        public void settingWrite() {
            // Uses the same test as settingRead, so a panel loaded as CF is written back as CF. If
            // reportType changes between the two calls, the loaded CF values are saved into the PL
            // group instead.
            if (this._reportType == WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport.CF) {
                // With no selection, the level is stored as 1 instead of failing, so a later read
                // selects value 1.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_KamokuLevel
                   = Nz.Replace(this.ucComboKamokuLevel.SelectedValue, 1).ToInt32();
                // Check box states are stored as they are, since a check box has no unset state to
                // fall back from.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_NewLine
                    = this.checkBoxNewLine.Checked;
                // With no selection, the printed-account choice also falls back to 1.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PrintKamoku
                    = Nz.Replace(this.ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_IsKessai
                    = this.checkBoxPrintKessai.Checked;
                // The title is stored unchanged, even when empty. For example, if the user clears
                // the title on a PL panel, an empty string is saved to
                // BudgetBreakdownPL_PrintTitle, and the next settingRead shows 損益予算書内訳表 in its
                // place.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PrintTitle
                    = this.gcTextBoxTitle.Text;
                // The bracket and paper-size values are cast directly with no fallback, so each of
                // these combos must have a selected int value before this is called.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_KakoL
                    = (int)this.ucComboKakoL.SelectedValue;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_KakoM
                    = (int)this.ucComboKakoM.SelectedValue;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PaperSize
                    = (int)ucComboPaperSize1.SelectedValue;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_PrintLKamokuMoney
                    = this.checkBoxPrintLKamokuMoney.Checked;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_ThousandYen
                    = this.checkBoxThousandYen.Checked;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownCF_InnerStyle
                    = this.checkBoxInnerStyle.Checked;
            } else {
                // The PL branch uses the same fallbacks and casts as the CF branch.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_KamokuLevel
                    = Nz.Replace(this.ucComboKamokuLevel.SelectedValue, 1).ToInt32();
                // These boolean settings follow the CF pattern: each check box maps to the PL
                // setting with the same suffix.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_NewLine
                    = this.checkBoxNewLine.Checked;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PrintKamoku
                    = Nz.Replace(this.ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_IsKessai
                    = this.checkBoxPrintKessai.Checked;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PrintTitle
                    = this.gcTextBoxTitle.Text;
                // As in the CF branch, these three casts fail if a combo has no selected value or
                // its value is not an int.
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_KakoL
                    = (int)this.ucComboKakoL.SelectedValue;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_KakoM
                    = (int)this.ucComboKakoM.SelectedValue;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PaperSize
                    = (int)ucComboPaperSize1.SelectedValue;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_PrintLKamokuMoney
                    = this.checkBoxPrintLKamokuMoney.Checked;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_ThousandYen
                    = this.checkBoxThousandYen.Checked;
                WELSAVO.KouekiZaimu6.Properties.Settings.Default.BudgetBreakdownPL_InnerStyle
                    = this.checkBoxInnerStyle.Checked;
            }
            // A single Save covers whichever branch ran. Without it, the assignments above would
            // only last until the application exits.
            WELSAVO.KouekiZaimu6.Properties.Settings.Default.Save();
        }
        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing) {
                // components is assigned in InitializeComponent. The null check covers a Dispose
                // that runs when it was never assigned.
                if (components != null) {
                    components.Dispose();
                }
            }
            // Called for both Dispose and finalizer calls, so the base control can release its own
            // handle and child controls.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gcTextBoxTitle = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxPrintKessai = new System.Windows.Forms.CheckBox();
            this.checkBoxNewLine = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxPrintLKamokuMoney = new System.Windows.Forms.CheckBox();
            this.ucComboKakoL = new WELSAVO.KouekiZaimu6.Ctl.UcComboKako();
            this.label5 = new System.Windows.Forms.Label();
            this.ucComboPaperSize1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboPaperSize();
            this.ucComboKamokuLevel = new WELSAVO.KouekiZaimu6.Ctl.UcComboKamokuLevelAll();
            this.ucComboPrintKamoku = new WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForMonthly();
            this.ucComboBudget1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.label9 = new System.Windows.Forms.Label();
            this.ucComboKakoM = new WELSAVO.KouekiZaimu6.Ctl.UcComboKako();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxThousandYen = new System.Windows.Forms.CheckBox();
            this.checkBoxInnerStyle = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPaperSize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKamokuLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoM)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTextBoxTitle
            // 
            this.gcTextBoxTitle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxTitle.Location = new System.Drawing.Point(94, 169);
            this.gcTextBoxTitle.Name = "gcTextBoxTitle";
            this.gcTextBoxTitle.Size = new System.Drawing.Size(383, 26);
            this.gcTextBoxTitle.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(6, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 18);
            this.label7.TabIndex = 4;
            this.label7.Text = "帳票タイトル";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "印刷科目";
            // 
            // checkBoxPrintKessai
            // 
            this.checkBoxPrintKessai.AutoSize = true;
            this.checkBoxPrintKessai.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintKessai.Location = new System.Drawing.Point(94, 261);
            this.checkBoxPrintKessai.Name = "checkBoxPrintKessai";
            this.checkBoxPrintKessai.Size = new System.Drawing.Size(123, 22);
            this.checkBoxPrintKessai.TabIndex = 8;
            this.checkBoxPrintKessai.Text = "決裁欄を印刷する";
            this.checkBoxPrintKessai.UseVisualStyleBackColor = true;
            // 
            // checkBoxNewLine
            // 
            this.checkBoxNewLine.AutoSize = true;
            this.checkBoxNewLine.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxNewLine.Location = new System.Drawing.Point(94, 233);
            this.checkBoxNewLine.Name = "checkBoxNewLine";
            this.checkBoxNewLine.Size = new System.Drawing.Size(123, 22);
            this.checkBoxNewLine.TabIndex = 7;
            this.checkBoxNewLine.Text = "指定場所での改行";
            this.checkBoxNewLine.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(6, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 18);
            this.label4.TabIndex = 21;
            this.label4.Text = "大科目括弧";
            // 
            // checkBoxPrintLKamokuMoney
            // 
            this.checkBoxPrintLKamokuMoney.AutoSize = true;
            this.checkBoxPrintLKamokuMoney.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintLKamokuMoney.Location = new System.Drawing.Point(94, 289);
            this.checkBoxPrintLKamokuMoney.Name = "checkBoxPrintLKamokuMoney";
            this.checkBoxPrintLKamokuMoney.Size = new System.Drawing.Size(123, 22);
            this.checkBoxPrintLKamokuMoney.TabIndex = 9;
            this.checkBoxPrintLKamokuMoney.Text = "大科目の金額印刷";
            this.checkBoxPrintLKamokuMoney.UseVisualStyleBackColor = true;
            // 
            // ucComboKakoL
            // 
            this.ucComboKakoL.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKakoL.FormattingEnabled = true;
            this.ucComboKakoL.IniFileKeyName = null;
            this.ucComboKakoL.IniFileSecName = null;
            this.ucComboKakoL.Location = new System.Drawing.Point(94, 73);
            this.ucComboKakoL.Name = "ucComboKakoL";
            this.ucComboKakoL.Size = new System.Drawing.Size(153, 26);
            this.ucComboKakoL.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 18);
            this.label5.TabIndex = 4;
            this.label5.Text = "帳票種類";
            // 
            // ucComboPaperSize1
            // 
            this.ucComboPaperSize1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboPaperSize1.FormattingEnabled = true;
            this.ucComboPaperSize1.IniFileKeyName = null;
            this.ucComboPaperSize1.IniFileSecName = null;
            this.ucComboPaperSize1.Location = new System.Drawing.Point(94, 137);
            this.ucComboPaperSize1.Name = "ucComboPaperSize1";
            this.ucComboPaperSize1.Size = new System.Drawing.Size(151, 26);
            this.ucComboPaperSize1.TabIndex = 4;
            // 
            // ucComboKamokuLevel
            // 
            this.ucComboKamokuLevel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKamokuLevel.FormattingEnabled = true;
            this.ucComboKamokuLevel.IniFileKeyName = null;
            this.ucComboKamokuLevel.IniFileSecName = null;
            this.ucComboKamokuLevel.Location = new System.Drawing.Point(94, 41);
            this.ucComboKamokuLevel.Name = "ucComboKamokuLevel";
            this.ucComboKamokuLevel.Size = new System.Drawing.Size(383, 26);
            this.ucComboKamokuLevel.TabIndex = 1;
            // 
            // ucComboPrintKamoku
            // 
            this.ucComboPrintKamoku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboPrintKamoku.FormattingEnabled = true;
            this.ucComboPrintKamoku.IniFileKeyName = "印刷科目";
            this.ucComboPrintKamoku.IniFileSecName = null;
            this.ucComboPrintKamoku.Location = new System.Drawing.Point(94, 9);
            this.ucComboPrintKamoku.Name = "ucComboPrintKamoku";
            this.ucComboPrintKamoku.Size = new System.Drawing.Size(383, 26);
            this.ucComboPrintKamoku.TabIndex = 0;
            // 
            // ucComboBudget1
            // 
            this.ucComboBudget1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboBudget1.FormattingEnabled = true;
            this.ucComboBudget1.IniFileKeyName = "予算";
            this.ucComboBudget1.IniFileSecName = null;
            this.ucComboBudget1.Location = new System.Drawing.Point(94, 201);
            this.ucComboBudget1.Name = "ucComboBudget1";
            this.ucComboBudget1.showBefBudget = false;
            this.ucComboBudget1.Size = new System.Drawing.Size(153, 26);
            this.ucComboBudget1.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(6, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 18);
            this.label9.TabIndex = 44;
            this.label9.Text = "予算";
            // 
            // ucComboKakoM
            // 
            this.ucComboKakoM.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKakoM.FormattingEnabled = true;
            this.ucComboKakoM.IniFileKeyName = null;
            this.ucComboKakoM.IniFileSecName = null;
            this.ucComboKakoM.Location = new System.Drawing.Point(94, 105);
            this.ucComboKakoM.Name = "ucComboKakoM";
            this.ucComboKakoM.Size = new System.Drawing.Size(153, 26);
            this.ucComboKakoM.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(6, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 18);
            this.label2.TabIndex = 21;
            this.label2.Text = "中科目括弧";
            // 
            // checkBoxThousandYen
            // 
            this.checkBoxThousandYen.AutoSize = true;
            this.checkBoxThousandYen.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxThousandYen.Location = new System.Drawing.Point(94, 317);
            this.checkBoxThousandYen.Name = "checkBoxThousandYen";
            this.checkBoxThousandYen.Size = new System.Drawing.Size(111, 22);
            this.checkBoxThousandYen.TabIndex = 45;
            this.checkBoxThousandYen.Text = "千円単位で表示";
            this.checkBoxThousandYen.UseVisualStyleBackColor = true;
            // 
            // checkBoxInnerStyle
            // 
            this.checkBoxInnerStyle.AutoSize = true;
            this.checkBoxInnerStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxInnerStyle.Location = new System.Drawing.Point(94, 345);
            this.checkBoxInnerStyle.Name = "checkBoxInnerStyle";
            this.checkBoxInnerStyle.Size = new System.Drawing.Size(375, 22);
            this.checkBoxInnerStyle.TabIndex = 46;
            this.checkBoxInnerStyle.Text = "内部用　※配分部門未使用の場合は内容に変わりはありません。";
            this.checkBoxInnerStyle.UseVisualStyleBackColor = true;
            // 
            // UcBudgetBreakdown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxInnerStyle);
            this.Controls.Add(this.checkBoxThousandYen);
            this.Controls.Add(this.ucComboBudget1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ucComboPrintKamoku);
            this.Controls.Add(this.ucComboKamokuLevel);
            this.Controls.Add(this.ucComboPaperSize1);
            this.Controls.Add(this.checkBoxPrintLKamokuMoney);
            this.Controls.Add(this.ucComboKakoL);
            this.Controls.Add(this.ucComboKakoM);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBoxNewLine);
            this.Controls.Add(this.checkBoxPrintKessai);
            this.Controls.Add(this.gcTextBoxTitle);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UcBudgetBreakdown";
            this.Size = new System.Drawing.Size(481, 377);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPaperSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKamokuLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The option controls are public so code outside the panel can reach them. The labels are
        /// private and only show fixed text.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxPrintKessai;
        public System.Windows.Forms.CheckBox checkBoxNewLine;
        /// <summary>
        /// Both bracket combos share the UcComboKako type. ucComboKakoL maps to the _KakoL settings
        /// and ucComboKakoM to the _KakoM settings of the current group.
        /// </summary>
        public UcComboKako ucComboKakoL;
        public System.Windows.Forms.CheckBox checkBoxPrintLKamokuMoney;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Saved through Nz.Replace with a fallback of 1, unlike the bracket and paper-size combos,
        /// which are cast directly.
        /// </summary>
        public UcComboKamokuLevelAll ucComboKamokuLevel;
        /// <summary>
        /// The text is saved with any spaces it has. The empty-title fallback in settingRead
        /// therefore applies only to a string of length zero, and a title made only of spaces is
        /// reloaded as it is.
        /// </summary>
        public GrapeCity.Win.Editors.GcTextBox gcTextBoxTitle;
        /// <summary>
        /// Read into and saved from the _PaperSize setting with a direct int cast, so this combo
        /// needs a selection before settingWrite.
        /// </summary>
        public UcComboPaperSize ucComboPaperSize1;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Like the level combo, this is saved with a fallback of 1 when it has no selection.
        /// </summary>
        public UcComboPrintKamokuForMonthly ucComboPrintKamoku;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Neither settingRead nor settingWrite touches this combo, so its selection is not stored
        /// in the CF or PL settings groups.
        /// </summary>
        public UcComboBudget ucComboBudget1;
        private System.Windows.Forms.Label label9;
        public UcComboKako ucComboKakoM;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Saved to the ThousandYen setting of the current group and restored by settingRead in the
        /// same way as the other check boxes.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxThousandYen;
        /// <summary>
        /// Saved to the InnerStyle setting of the current group. Its caption is display text only
        /// and has no effect on what is stored.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxInnerStyle;
    }
}
