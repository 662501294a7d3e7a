/*
 * Edits one account master row for the configured year. The caller sets the public fields, and the
 * form is built in new or modify mode. InitializeForm reads those fields, so they must be set
 * before it runs. It fills the cash-flow and tax lookups, loads the year's accounts into
 * dsKamokuRef and, when modifying, copies the stored row into the controls before fillHojyo runs.
 * ActionFnKeyPress sends the function keys to Check and Save or to Delete. On success it raises
 * kamokuInpResult and then closes the form.
 */
using System;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// メンテナンス　科目マスター登録（コンストラクタ・状態・画面部品）
    /// </summary>
    public partial class FormMasKamokuInp : FormBase
    {
        /// <summary>補助科目一覧の名称セル</summary>
        private const string CELL_NAME_HOJYO_NAME = "gcTextCellHojyoName";
        /// <summary>補助科目一覧の略称セル</summary>
        private const string CELL_NAME_HOJYO_SHORT_NAME = "gcTextCellHojyoShortName";

        /// <summary>登録・削除の結果</summary>
        public event ResultEventHandler kamokuInpResult;

        /// <summary>会計科目ID（新規は0）</summary>
        public int itemId;
        /// <summary>集計先の会計科目ID</summary>
        public int parentItemId;
        /// <summary>科目コード</summary>
        public string kamokuId;
        /// <summary>科目の階層</summary>
        public byte kamokuSize;
        /// <summary>資負正収支</summary>
        public byte kamokuType;
        /// <summary>科目性質ID</summary>
        public byte kamokuSeisituType;
        /// <summary>並び順</summary>
        public int sort;

        private bool _isFund;
        /// <summary>
        /// Set in InitializeForm from parentItemId and sent with a new account only.
        /// </summary>
        private bool _isParentKamoku;
        /// <summary>
        /// Read from the stored row and passed back on update. It stays false when no row matches
        /// itemId.
        /// </summary>
        private bool _isSystem;
        /// <summary>
        /// Fixed at construction. It decides whether stored values are copied in, what the heading
        /// says, and which state ModeChange receives.
        /// </summary>
        private readonly MoveModeType _moveMode;

        /// <summary>
        /// ファンクションキー定義
        /// </summary>
        protected override IFunctionKey myFkey
        {
            // A new definition object is built on every read.
            get { return new FunctionKeyMasterKamokuInp(); }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mode">新規（New）か修正か</param>
        public FormMasKamokuInp(MoveModeType mode)
        {
            // The mode is stored before InitializeComponent, so anything that runs during
            // component setup already sees it.
            _moveMode = mode;
            InitializeComponent();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        protected override void InitializeForm()
        {
            // 対応科目は資金収支の科目、消費税は法人設定の方式の区分から選ぶ（値を表示する前に読み込む）
            this.ucKamokuDr.year = Configuration.Year;
            // The year and the accounting kind are set before fill. The ItemID assignments further
            // down happen only after both lookups are filled.
            this.ucKamokuDr.ABKaikei = ABKaikeiType.BKaikei;
            this.ucKamokuDr.fill();
            this.ucKamokuCr.year = Configuration.Year;
            this.ucKamokuCr.ABKaikei = ABKaikeiType.BKaikei;
            this.ucKamokuCr.fill();
            // The tax kind comes from the corporation's consumption-tax and batch/individual
            // settings. The credit-side control copies it so both sides use the same kind.
            this.ucTaxIdDr.TaxType = FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税, (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);
            this.ucTaxIdDr.fill();
            this.ucTaxIdCr.TaxType = this.ucTaxIdDr.TaxType;
            this.ucTaxIdCr.fill();
            // All accounts of the year are loaded once. The lookup below and the input-ID
            // duplicate search in Check both read this table.
            this.m科目TableAdapter.FillByYear(this.dsKamokuRef.M科目, Configuration.Year);
            // For a new account itemId is 0. If no loaded row has that ID, row is null, nothing is
            // copied and _isSystem stays false.
            var row = this.dsKamokuRef.M科目.Where(x => x.ItemID == this.itemId).FirstOrDefault();
            if (row != null)
            {
                _isSystem = row.システム;
                if (_moveMode != MoveModeType.New)
                {
                    // 修正時は登録済みの内容を表示
                    this.gcTextName.Text = ColumnText(row, "名称");
                    this.gcTextShortName.Text = ColumnText(row, "略称");
                    this.gcTextDisplayName.Text = ColumnText(row, "科目表示用");
                    // If the column is missing or null, the field keeps whatever value it already
                    // has.
                    if (row.Table.Columns.Contains("入力ID") && !row.Is入力IDNull())
                    {
                        this.gcNumInpID.Value = row.入力ID;
                    }
                    this.checkBoxHojyoFlg.Checked = row.補助FLG;
                    // These direct casts need the columns to hold booleans. A DBNull value raises
                    // InvalidCastException.
                    this.checkBoxSikin.Checked = (bool)row["資金"];
                    // 登録 (MKamokuUPDATE) が書く残りの項目も登録済みの内容を表示
                    this.checkBoxCashReport.Checked = (bool)row["現預金"];
                    this.checkBoxCash.Checked = (bool)row["現金同等"];
                    // The value is converted to Int16 because Save reads the combo's value back as
                    // a short.
                    if (!row.IsNull("正残区分")) this.ucComboZanKubun1.SelectedValue = Convert.ToInt16(row["正残区分"]);
                    this.checkBoxInsider.Checked = (bool)row["内部取引"];
                    // A null cash-flow link leaves the lookup at its filled default.
                    if (!row.IsDrCFItemIDNull()) this.ucKamokuDr.ItemID = row.DrCFItemID;
                    if (!row.IsCrCFItemIDNull()) this.ucKamokuCr.ItemID = row.CrCFItemID;
                    this.checkBoxDrMinusCr.Checked = (bool)row["借方発生_貸方ﾏｲﾅｽ"];
                    this.checkBoxCrMinusDr.Checked = (bool)row["貸方発生_借方ﾏｲﾅｽ"];
                    this.checkBoxDownKamokuNonPrn.Checked = (bool)row["DownKamokuNonPrn"];
                    this.checkBoxExpect.Checked = (bool)row["Expect"];
                    // 消費税は登録と同じく法人設定の方式の列 (科目別は簡易)
                    string tax = Configuration.RowMHoujin.消費税 == (byte)Configuration.ConsumptionTaxTypeEnum.科目別 ? "簡易"
                        : Configuration.RowMHoujin.一括個別 == (byte)Configuration.TaxTypeEnum.一括 ? "一括" : "個別";
                    // For example, with the per-account tax mode the columns 借簡易 and 貸簡易 are read.
                    // With batch mode they are 借一括 and 貸一括. A null column leaves that TaxID as it
                    // is.
                    if (!row.IsNull("借" + tax)) this.ucTaxIdDr.TaxID = (int)row["借" + tax];
                    if (!row.IsNull("貸" + tax)) this.ucTaxIdCr.TaxID = (int)row["貸" + tax];
                }
            }
            // 新規は空の名称で始める（デザイナの見本の文字を残さない）
            if (_moveMode == MoveModeType.New) { this.gcTextName.Text = string.Empty; }
            // 修正は見出しを「修正」にする
            if (_moveMode != MoveModeType.New) { this.lblMode.Text = "修正"; }
            // A parentItemId of 0 or less gives false. For example, 12 gives true.
            _isParentKamoku = 0 < this.parentItemId;
            // The code and the type shown come from the caller's fields, not from the stored row,
            // in both modes.
            this.gcTextKamokuID.Text = this.kamokuId;
            this.ucComboKamokuType1.SelectedValue = this.kamokuType;
            // ModeChange runs after the values are placed, and fillHojyo runs last.
            ModeChange(_moveMode == MoveModeType.New ? KindOfState.NewEntry : KindOfState.Modify);
            this.fillHojyo();
        }

        /// <summary>
        /// ファンクションキー押下
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits any pending control edit, so the checks and Save read the current
            // values.
            Validate();
            switch (procedureName)
            {
                case "登 録":
                    // Save is reached only when Check passes. Save calls Check again, so the error
                    // marks are refreshed there.
                    if (Check() && Save())
                    {
                        // The event is raised before Close, so handlers still see the form's
                        // fields.
                        RaiseResult(ActionType.AddUpdate);
                        Close();
                    }
                    break;
                case "削 除":
                    if (Delete())
                    {
                        RaiseResult(ActionType.Delete);
                        Close();
                    }
                    break;
                // These keys close the form without raising kamokuInpResult.
                case "中 止":
                case "閉じる":
                case "終 了":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// 列の文字列（列がない・nullは空文字）
        /// </summary>
        private static string ColumnText(System.Data.DataRow row, string column)
        {
            // For example, a missing column or a DBNull value gives "", and a stored value of 12
            // gives "12".
            return row.Table.Columns.Contains(column) && !row.IsNull(column) ? Convert.ToString(row[column]) : string.Empty;
        }

        /// <summary>
        /// 結果を呼び出し元へ通知
        /// </summary>
        private void RaiseResult(ActionType act)
        {
            // With no subscribers nothing happens. The arguments carry the code and level, not
            // itemId, so a newly generated ID is not reported here.
            kamokuInpResult?.Invoke(this, new KamokuInpResultEventArgs { act = act, kamokuId = this.kamokuId, kamokuSize = this.kamokuSize });
        }

        #region 画面部品
        /// <summary>
        /// Designer-created parts. The names below are what the event handlers and Save refer to.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelCommands;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblKana;
        private System.Windows.Forms.Label lblName;
        private GrapeCity.Win.Editors.GcTextBox gcTextDisplayName;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamoku;
        private GrapeCity.Win.Editors.GcTextBox gcTextName;
        private System.Windows.Forms.Label lblID;
        private WELSAVO.KouekiZaimu6.Tpl.TplMstHojyo tplMstHojyo1;
        private System.Windows.Forms.Button buttonDelete;
        private GrapeCity.Win.Editors.GcIme gcIme;
        private System.Windows.Forms.Label label7;
        private GrapeCity.Win.Editors.GcTextBox gcTextShortName;
        private GrapeCity.Win.Editors.GcTextBox gcTextKamokuID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboZanKubun ucComboZanKubun1;
        private GrapeCity.Win.Editors.GcNumber gcNumInpID;
        private System.Windows.Forms.CheckBox checkBoxInsider;
        private System.Windows.Forms.CheckBox checkBoxCashReport;
        private System.Windows.Forms.CheckBox checkBoxSikin;
        private System.Windows.Forms.CheckBox checkBoxCash;
        private System.Windows.Forms.CheckBox checkBoxHojyoFlg;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Ctl.UcTaxId ucTaxIdDr;
        private WELSAVO.KouekiZaimu6.Ctl.UcTaxId ucTaxIdCr;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboKamokuType ucComboKamokuType1;
        private System.Windows.Forms.CheckBox checkBoxExpect;
        private WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2 ucKamokuCr;
        private WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2 ucKamokuDr;
        private System.Windows.Forms.CheckBox checkBoxDrMinusCr;
        private System.Windows.Forms.CheckBox checkBoxCrMinusDr;
        private GrapeCity.Win.Editors.GcNumber gcNumHojyoCD;
        private GrapeCity.Win.Editors.GcTextBox gcTextHojyoShortName;
        private GrapeCity.Win.Editors.GcTextBox gcTextHojyoName;
        private System.Windows.Forms.CheckBox checkBoxDownKamokuNonPrn;
        private System.Windows.Forms.Button buttonAdd;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboAutoCreateCFKamoku ucComboAutoCreateCFKamoku1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbHojyo;
        private System.Windows.Forms.GroupBox groupBoxAddRow;
        private System.Windows.Forms.Label lblBranchID;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// The sub-account grid. Its cells are addressed by name, including the two name constants
        /// at the top.
        /// </summary>
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowBranch;
        /// <summary>
        /// This adapter loads dsKamokuRef and also runs the add and update commands on its own
        /// connection.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M科目TableAdapter m科目TableAdapter;
        private System.Windows.Forms.GroupBox gbBody;
        private System.Windows.Forms.GroupBox gbAutoCreateCFKamoku;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbPL;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gpTax;
        private System.Windows.Forms.GroupBox gbInputID;
        private System.Windows.Forms.GroupBox gbKamokuType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The reference copy of the year's accounts that InitializeForm and Check query.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamokuRef;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters.M集計期間TableAdapter m集計期間TableAdapter;
        private WELSAVO.KouekiZaimu6.Data.DsCalc dsCalc;
        private WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        private WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter qMasSubSegDspTableAdapter;
        #endregion
    }
}
