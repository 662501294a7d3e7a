/*
 * Collects the options for a daily report and prints or previews it. InitializeForm loads the
 * saved options from Properties.Settings, plus the M集計期間 rows and the DBInfo start and end dates
 * for Configuration.Year. Those period rows stay in a field that GetReport and
 * changeKessanCheckState both query. A function-key press validates input and calls print, which
 * calls GetReport. GetReport turns the two slip dates and the 決 boxes into period IDs and builds
 * either GenerateDaylyReport or GenerateDaylyHojyoReport, depending on the report type.
 * FormClosing writes the options back to the same settings and saves them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    public partial class FormDaylyReport : WELSAVO.KouekiZaimu6.UIBaseForm.FormBaseSummary
    {
        #region メンバ変数
        /// <summary>
        /// Filled once in InitializeForm for Configuration.Year and then only read. GetReport and
        /// changeKessanCheckState find rows by TermType, date range or ID and take First(), which
        /// throws InvalidOperationException when no row matches.
        /// </summary>
        private DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();
        /// <summary>
        /// Set from the first DBInfo row for the year. In this file they are read only by
        /// InitializeForm, to choose the default slip dates.
        /// </summary>
        private DateTime _startDate; // 会計年度
        private DateTime _endDate;

        #endregion

        #region プロパティ

        /// <summary>
        /// 使用するファンクションキーを取得する
        /// </summary>
        protected override IFunctionKey myFkey
        {
            // Returns a new FunctionKeyPrint on every get, with no cached instance.
            get { return new FunctionKeyPrint(); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        public FormDaylyReport()
        {
            // Only the designer controls are built here; all data loading waits for
            // InitializeForm.
            this.InitializeComponent();
        }

        #endregion
          
        #region 初期化

        /// <summary>
        /// メンバ変数を初期化する
        /// </summary>
        protected override void InitializeForm()
        {
            // Base initialization runs before any of this form's controls are loaded.
            base.InitializeForm();

            //処理年度
            this.comboYear1.SelectedValue = Configuration.Year;

            this.ModeChange(KindOfState.First);
            this.lblSummury.Text = "日計表を印刷します。";

            // Both date controls are initialized for the year here, before InitializeForm assigns
            // their YMD values further down.
            this.ucDate_MD1.initializeControls( Configuration.Year);
            this.ucDate_MD2.initializeControls( Configuration.Year);

            // CanAllTotal is set before Initialize() runs, overriding the designer value of false.
            this.ucSelectKbn2.CanAllTotal = true;
            this.ucSelectKbn2.Initialize();

            //帳票種類
            this.settingComboBox();

            //印刷科目
            this.ucComboPrintKamokuType1.SelectedValue = Properties.Settings.Default.DaylyReport_PrintKamoku;

            //決裁欄
            this.checkBoxPrintKessai.Checked = Properties.Settings.Default.DaylyReport_PrintKessai;

            //区分
            this.checkBoxPrintSeg.Checked = Properties.Settings.Default.DaylyReport_PrintSeg;

            //帳票タイトル
            this.textBoxTitleNormal.Text = Properties.Settings.Default.DaylyReport_PrintTitle_Normal;
            // Each report type keeps its own saved title, and changeReportType shows only the box
            // that matches the selected type.
            this.textBoxTitleCash.Text = Properties.Settings.Default.DaylyReport_PrintTitle_Cash;
            this.textBoxTitleCF.Text = Properties.Settings.Default.DaylyReport_PrintTitle_CF;
            this.textBoxTitleHojyo.Text = Properties.Settings.Default.DaylyReport_PrintTitle_Hojyo;
            this.textBoxTitleHojyoCF.Text = Properties.Settings.Default.DaylyReport_PrintTitle_HojyoCF;
            this.checkBoxDspKamokuHierarcy.Checked = Properties.Settings.Default.DaylyReport_DspKamokuHierarcy;
            this.checkBoxPrintHojyo.Checked = Properties.Settings.Default.DaylyReport_PrintHojyo;

            //未登録の場合は初期値を登録する
            if (string.IsNullOrEmpty(this.textBoxTitleNormal.Text))
            {
                // An empty saved title falls back to a fixed default. FormClosing saves whatever
                // text is in each box, so a title cleared by the user comes back as the default
                // the next time the form opens.
                this.textBoxTitleNormal.Text = "日　計　表";
            }
            if (string.IsNullOrEmpty(this.textBoxTitleCash.Text))
            {
                this.textBoxTitleCash.Text = "現預金日計表";
            }
            if (string.IsNullOrEmpty(this.textBoxTitleCF.Text))
            {
                this.textBoxTitleCF.Text = "資金日計表";
            }
            if (string.IsNullOrEmpty(this.textBoxTitleHojyo.Text))
            {
                this.textBoxTitleHojyo.Text = "補助科目日報";
            }
            if (string.IsNullOrEmpty(this.textBoxTitleHojyoCF.Text))
            {
                this.textBoxTitleHojyoCF.Text = "資金補助科目日報";
            }

            // Called directly so the visible controls match the selected type even if binding the
            // combo raised no SelectedIndexChanged. It runs after the titles are loaded.
            changeReportType();

            using (M集計期間TableAdapter adapter = new M集計期間TableAdapter())
            {
                // Loads every period row of Configuration.Year into the shared table; the adapter
                // is disposed by the using block.
                adapter.FillByYear(m集計期間DataTable, Configuration.Year);
            }

            using (Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter adapter = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            {
                using (DsWELSAVO_SYS_CFG.DBInfoDataTable tmpdt = new DsWELSAVO_SYS_CFG.DBInfoDataTable())
                {
                    adapter.FillByYear(tmpdt, Configuration.Year);
                    // First() throws InvalidOperationException if DBInfo has no row for the year;
                    // only that first row's dates are used.
                    this._startDate = tmpdt.First().StartDate;
                    this._endDate = tmpdt.First().EndDate;
                }
            }

            // The 決 boxes appear only if the year has a TermType 5 period. GetReport and
            // changeKessanCheckState call First() on that period, so hidden boxes stay unchecked.
            this.checkBoxKessan1S.Visible = m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).Any();

            // The end box is shown exactly when the start box is shown.
            this.checkBoxKessan1E.Visible = this.checkBoxKessan1S.Visible;

            // If today falls inside the year, both dates default to today. Otherwise they default
            // to the year's end date and both 決 boxes are checked when they are shown.
            if (this._startDate <= DateTime.Now.Date && DateTime.Now.Date <= this._endDate)
            {
                // Both dates are set to the same day, so the default range is a single day.
                this.ucDate_MD1.YMD = DateTime.Now.Date;
                this.ucDate_MD2.YMD = DateTime.Now.Date;
            }
            else
            {
                this.ucDate_MD1.YMD = this._endDate;
                this.ucDate_MD2.YMD = this._endDate;
                // Setting Checked raises checkBoxKessan1S_CheckedChanged, which already runs
                // changeKessanCheckState and forces the end box on.
                this.checkBoxKessan1S.Checked = m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).Any();
                this.checkBoxKessan1E.Checked = this.checkBoxKessan1S.Checked;
            }

            // Also runs when neither box changed, so each date control's Enabled state matches its
            // box; both dates stay editable when no 決 box is checked.
            changeKessanCheckState();
        }

        #endregion

        #region イベントハンドラ

        #region アプリケーションファンクションハンドラ
        /// <summary>
        /// ファンクションキー「印刷」キー押下時のイベント
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validates the control that had focus, so an edit still in progress is committed
            // before print reads the values.
            this.Validate();

            // Any other procedure name does nothing.
            switch (procedureName)
            {
                case "印 刷":
                    this.print(false);
                    return;
                case "プレビュー":
                    this.print(true);
                    return;
                case "閉じる":
                    this.Close();
                    return;
            }
        }

        #endregion

        #region コントロールのイベントハンドラ

        /// <summary>
        /// 帳票種類が変わったとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeReportType();
        }

        /// <summary>
        /// フォームが閉じられたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDaylyReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each option goes back to the same setting InitializeForm read from. SelectedValue is
            // unboxed straight to int here, whereas GetReport replaces a null with 1 before
            // converting.
            Properties.Settings.Default.DaylyReport_PrintKamoku = (int)this.ucComboPrintKamokuType1.SelectedValue;
            Properties.Settings.Default.DaylyReport_PrintKessai = this.checkBoxPrintKessai.Checked;
            Properties.Settings.Default.DaylyReport_PrintSeg = this.checkBoxPrintSeg.Checked;
            Properties.Settings.Default.DaylyReport_PrintTitle_Normal = this.textBoxTitleNormal.Text;
            Properties.Settings.Default.DaylyReport_PrintTitle_Cash = this.textBoxTitleCash.Text;
            Properties.Settings.Default.DaylyReport_PrintTitle_CF = this.textBoxTitleCF.Text;
            Properties.Settings.Default.DaylyReport_PrintTitle_Hojyo = this.textBoxTitleHojyo.Text;
            Properties.Settings.Default.DaylyReport_PrintTitle_HojyoCF = this.textBoxTitleHojyoCF.Text;
            Properties.Settings.Default.DaylyReport_DspKamokuHierarcy = this.checkBoxDspKamokuHierarcy.Checked;
            Properties.Settings.Default.DaylyReport_PrintHojyo = this.checkBoxPrintHojyo.Checked;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Both 決 handlers funnel into changeKessanCheckState.
        /// </summary>
        private void checkBoxKessan1S_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        /// <summary>
        /// This handler can also be raised from inside changeKessanCheckState when it forces the
        /// end box on. The nested pass finds the end box already checked, so the recursion stops
        /// there.
        /// </summary>
        private void checkBoxKessan1E_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        #endregion

        #endregion

        #region 印刷イベント

        private void print(Boolean isPreview)
        {
            GenerateReportBase genReport = GetReport();
            // A null from GetReport (an empty period list or no matching type) and a null from the
            // generator's own GetReport both lead to the same 'no data' message.
            IReport report = genReport == null ? null : genReport.GetReport();

            if (report == null)
            {
                // 該当するデータがありませんでした
                WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            if (isPreview == true)
            {
                // The wait cursor is shown only for the duration of the Preview or Print call.
                this.Cursor = Cursors.WaitCursor;
                report.Preview();
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                report.Print();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion


        #region メソッド

        /// <summary>
        /// レポートを取得する
        /// </summary>
        /// <returns></returns>
        private GenerateReportBase GetReport()
        {
            GenerateReportBase report = null;
            List<int> lsCalcId = new List<int>();

            
            // Each date is mapped to the ID of the Month-type period whose StartDate–EndDate range
            // contains it. YMD.Value throws if a date is empty, and First() throws if no Month row
            // covers the date.
            int calcIdS = this.m集計期間DataTable.Where(x => x.StartDate <= this.ucDate_MD1.YMD.Value && this.ucDate_MD1.YMD.Value <= x.EndDate && x.TermType == (int)TermType.Month).First().ID;
            int calcIdE = this.m集計期間DataTable.Where(x => x.StartDate <= this.ucDate_MD2.YMD.Value && this.ucDate_MD2.YMD.Value <= x.EndDate && x.TermType == (int)TermType.Month).First().ID;
            // The ID of the Start-type row is the lower bound of the prior-period list built
            // below.
            int startZanId = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Start).First().ID;

            if (this.checkBoxKessan1S.Checked || this.checkBoxKessan1E.Checked)
            {
                // Adding the Kessan1 ID is what puts that period into the printed list when either
                // 決 box is checked.
                lsCalcId.Add(this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).First().ID);
                if (this.checkBoxKessan1S.Checked)
                {
                    // With the start box checked, the ID loop below is skipped, so the list holds
                    // only the Kessan1 ID.
                    calcIdS = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).First().ID;
                }
            }

            if (this.checkBoxKessan1S.Checked == false)
            {
                // The range is taken by ID, not by TermType, so every row whose ID lies between
                // the two is included. For example, if date 1 falls in Month row 4 and date 2 in
                // Month row 6, rows 4, 5 and 6 are added.
                foreach (var kikan in this.m集計期間DataTable.Where(x => calcIdS <= x.ID && x.ID <= calcIdE))
                {
                    lsCalcId.Add(kikan.ID);
                }
            }
            // Sorting lets lsCalcId[0] serve as the earliest printed period in the loop below.
            lsCalcId.Sort();
            // A start date in a later period than the end date leaves the list empty, and no
            // report is made.
            if (lsCalcId.Count == 0)
            {
                return null;
            }

            // Holds one Int32 column named "val", with one row per period ID that precedes the
            // printed range.
            DataTable dtPrevCalcId = new DataTable();
            dtPrevCalcId.Columns.Add("val", typeof(Int32));
            // The prior-period list covers every period from the TermType 2 row up to, but not
            // including, the first printed period.
            foreach (var kikan in this.m集計期間DataTable.Where(x => startZanId <= x.ID && x.ID < lsCalcId[0]))
            {
                // Kessan1 rows before the first printed period are left out unless a 決 box is
                // checked. For example, with startZanId 2 and lsCalcId[0] 6, rows 2 to 5 are
                // candidates, and a Kessan1 row among them is skipped when neither box is checked.
                if (kikan.TermType == (int)TermType.Kessan1 && this.checkBoxKessan1S.Checked == false && this.checkBoxKessan1E.Checked == false)
                {
                    continue;
                }
                System.Data.DataRow row = dtPrevCalcId.NewRow();
                row["val"] = kikan.ID;
                dtPrevCalcId.Rows.Add(row);
            }

            // The title comes from the box that matches the report type, and stays empty if the
            // type matches none of the five.
            string titleStr = string.Empty;
            if ((DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type1)
            {
                titleStr = this.textBoxTitleNormal.Text;
            }
            else if ((DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type2)
            {
                titleStr = this.textBoxTitleCash.Text;
            }
            else if ((DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type3)
            {
                titleStr = this.textBoxTitleCF.Text;
            }
            else if ((DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type4)
            {
                titleStr = this.textBoxTitleHojyo.Text;
            }
            else if ((DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type5)
            {
                titleStr = this.textBoxTitleHojyoCF.Text;
            }

            // Each date is formatted with FncZ.FormatJapaneseCalendar. When the lowest (for
            // strDateS) or highest (for strDateE) listed ID belongs to a row with TermType above
            // 0, that row's TermName is added in parentheses.
            string strDateS = FncZ.FormatJapaneseCalendar(this.ucDate_MD1.YMD.Value);
            if (this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Min() && 0 < x.TermType).Any()) 
            {
                strDateS += "(" + this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Min() && 0 < x.TermType).First().TermName + ")";
            }
            string strDateE = FncZ.FormatJapaneseCalendar(this.ucDate_MD2.YMD.Value);
            if (this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Max() && 0 < x.TermType).Any())
            {
                strDateE += "(" + this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Max() && 0 < x.TermType).First().TermName + ")";
            }

            // Both strings stay empty unless checkBoxPrintSeg is checked. For a JigyoKbn segment,
            // kbn gets the top segment name and kbnName the selected name; for any other segment
            // type, kbn gets the selected name and kbnName stays empty.
            string kbn = string.Empty;
            string kbnName = string.Empty;
            if (this.checkBoxPrintSeg.Checked)
            {
                if (this.ucSelectKbn2.SelectedSegType == SegType.JigyoKbn)
                {
                    kbn = this.ucSelectKbn2.GetTopSegName();
                    kbnName = this.ucSelectKbn2.SelectedSegName;
                }
                else
                {
                    kbn = this.ucSelectKbn2.SelectedSegName;
                    kbnName = "";
                }
            }

            // Types 1 to 3 receive the whole period ID list as a table. A null print-kamoku
            // selection becomes 1, and the 補助 flag counts only while its box is visible, so a
            // hidden box left checked by a saved setting is passed as false.
            if ((DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type1
                || (DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type2
                || (DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type3)
            {

                report = new GenerateDaylyReport((DaylyReportType)this.comboBoxReportType.SelectedValue,
                    this.ucSelectKbn2.dtSubSegIds,
                    this.checkBoxPrintKessai.Checked,
                    this.ucDate_MD1.YMD.Value,
                    this.ucDate_MD2.YMD.Value,
                     FncZ.GetDataTable_intValueListFormat(lsCalcId),
                    dtPrevCalcId,
                    WELSAVO.DB.Nz.Replace(this.ucComboPrintKamokuType1.SelectedValue, 1).ToInt32(),
                    kbn,
                     kbnName,
                    titleStr,
                    strDateS,
                    strDateE,
                    this.checkBoxDspKamokuHierarcy.Checked,
                    this.checkBoxNaibuTorihiki.Checked,
                    this.checkBoxPrintHojyo.Visible? this.checkBoxPrintHojyo.Checked : false);
            }
            else if ((DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type4
            || (DaylyReportType)this.comboBoxReportType.SelectedValue == DaylyReportType.type5)
            {
                // Types 4 and 5 receive only calcIdS rather than the full list, plus a kamoku ID
                // range. A kamoku input with no value becomes 0.
                int kamokuIdS = this.ucKamokuFrom.InputID.HasValue ? this.ucKamokuFrom.InputID.Value : 0;
                int kamokuIdE = this.ucKamokuTo.InputID.HasValue ? this.ucKamokuTo.InputID.Value : 0;

                // When an end is given and it is lower than the start, the bounds are swapped
                // using each control's ItemID.
                if (kamokuIdE != 0 && kamokuIdE < kamokuIdS)
                {
                    kamokuIdS = this.ucKamokuTo.ItemID;
                    kamokuIdE = this.ucKamokuFrom.ItemID;
                }
                if (kamokuIdE == 0)
                {
                    // An empty end becomes 9999, so leaving both inputs empty gives the range 0 to
                    // 9999.
                    kamokuIdE = 9999;
                }

                report = new GenerateDaylyHojyoReport((DaylyReportType)this.comboBoxReportType.SelectedValue,
                    this.ucSelectKbn2.dtSubSegIds,
                    this.checkBoxPrintKessai.Checked,
                    this.ucDate_MD1.YMD.Value,
                    this.ucDate_MD2.YMD.Value,
                     calcIdS,
                    dtPrevCalcId,
                    WELSAVO.DB.Nz.Replace(this.ucComboPrintKamokuType1.SelectedValue, 1).ToInt32(),
                    kbn,
                    kbnName,
                    titleStr,
                    strDateS,
                    strDateE,
                    kamokuIdS,
                    kamokuIdE,
                    false ,
                    false );
            }
            // Null when the selected type is none of the five, which print then reports as no
            // data.
            return report;
        }

        /// <summary>
        /// The combo IDs are the DaylyReportType values: changeReportType compares them with the
        /// enum and GetReport casts them back to DaylyReportType.
        /// </summary>
        private void settingComboBox()
        {
            // Repeats the designer's style settings before the items are bound.
            this.comboBoxReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FlatStyle = FlatStyle.Flat;

            DataTable dtRepos = new DataTable();
            dtRepos.Columns.Add("ID", typeof(int));
            dtRepos.Columns.Add("Name", typeof(string));

            var dic = new List<KeyValuePair<int, string>>();
            // Each item pairs the enum value as its ID with the label from LabeledEnumAttribute,
            // and they are listed in enum order from type1 to type5.
            dic.Add(new KeyValuePair<int, string>((int)DaylyReportType.type1, LabeledEnumAttribute.GetLabel(DaylyReportType.type1)));
            dic.Add(new KeyValuePair<int, string>((int)DaylyReportType.type2, LabeledEnumAttribute.GetLabel(DaylyReportType.type2)));
            dic.Add(new KeyValuePair<int, string>((int)DaylyReportType.type3, LabeledEnumAttribute.GetLabel(DaylyReportType.type3)));
            dic.Add(new KeyValuePair<int, string>((int)DaylyReportType.type4, LabeledEnumAttribute.GetLabel(DaylyReportType.type4)));
            dic.Add(new KeyValuePair<int, string>((int)DaylyReportType.type5, LabeledEnumAttribute.GetLabel(DaylyReportType.type5)));

            foreach (var kvp in dic)
            {
                DataRow row = dtRepos.NewRow();

                row["ID"] = kvp.Key;
                row["Name"] = kvp.Value;
                dtRepos.Rows.Add(row);
            }

            // The member names are set before DataSource, so the binding uses them as soon as it
            // is assigned.
            this.comboBoxReportType.DisplayMember = "Name";
            this.comboBoxReportType.ValueMember = "ID";
            this.comboBoxReportType.DataSource = dtRepos;
        }

        private void changeReportType()
        {
            // Everything type-specific is hidden first and then only the selected type's controls
            // are shown again, so at most one title box is ever visible.
            this.textBoxTitleNormal.Visible = false;
            this.textBoxTitleCash.Visible = false;
            this.textBoxTitleCF.Visible = false;
            this.textBoxTitleHojyo.Visible = false;
            this.textBoxTitleHojyoCF.Visible = false;
            this.groupBox2.Visible = false;
            this.checkBoxDspKamokuHierarcy.Visible = false;

            // A null SelectedValue, as before the combo is bound, is treated as 1.
            var type = WELSAVO.DB.Nz.Replace(this.comboBoxReportType.SelectedValue, 1).ToInt32();
            // The 補助 print box is shown only for types 1 to 3.
            this.checkBoxPrintHojyo.Visible = false;
            if (type == (int)DaylyReportType.type1)
            {
                this.textBoxTitleNormal.Visible = true;
                this.checkBoxDspKamokuHierarcy.Visible = true;
                this.checkBoxPrintHojyo.Visible = true;
            }
            else if (type == (int)DaylyReportType.type2)
            {
                this.textBoxTitleCash.Visible = true;
                this.checkBoxDspKamokuHierarcy.Visible = true;
                this.checkBoxPrintHojyo.Visible = true;
            }
            else if (type == (int)DaylyReportType.type3)
            {
                this.textBoxTitleCF.Visible = true;
                this.checkBoxDspKamokuHierarcy.Visible = true;
                this.checkBoxPrintHojyo.Visible = true;
            }
            else if (type == (int)DaylyReportType.type4)
            {
                this.textBoxTitleHojyo.Visible = true;
                this.groupBox2.Visible = true;

                // Both kamoku inputs are given the year, AKaikei and a filter on Jituzai kamoku
                // with 補助FLG = 1. fill() is called only after these are set, so the lists reload
                // with them each time type 4 is selected.
                this.ucKamokuFrom.year = Configuration.Year;
                this.ucKamokuFrom.ABKaikei = ABKaikeiType.AKaikei;
                this.ucKamokuFrom.kamokuSeisituFilter = string.Format( "科目性質ID = {0} AND 補助FLG = 1", System.Convert.ToInt32(KamokuSeisituType.Jituzai));
                this.ucKamokuFrom.fill();

                this.ucKamokuTo.year = Configuration.Year;
                this.ucKamokuTo.ABKaikei = ABKaikeiType.AKaikei;
                this.ucKamokuTo.kamokuSeisituFilter = string.Format("科目性質ID = {0} AND 補助FLG = 1", System.Convert.ToInt32(KamokuSeisituType.Jituzai));
                this.ucKamokuTo.fill();
            }
            else if (type == (int)DaylyReportType.type5)
            {
                this.textBoxTitleHojyoCF.Visible = true;
                this.groupBox2.Visible = true;

                this.ucKamokuFrom.year = Configuration.Year;
                // The same setup as type 4, except both inputs use BKaikei.
                this.ucKamokuFrom.ABKaikei = ABKaikeiType.BKaikei;
                this.ucKamokuFrom.kamokuSeisituFilter = string.Format("科目性質ID = {0} AND 補助FLG = 1", System.Convert.ToInt32(KamokuSeisituType.Jituzai));
                this.ucKamokuFrom.fill();

                this.ucKamokuTo.year = Configuration.Year;
                this.ucKamokuTo.ABKaikei = ABKaikeiType.BKaikei;
                this.ucKamokuTo.kamokuSeisituFilter = string.Format("科目性質ID = {0} AND 補助FLG = 1", System.Convert.ToInt32( KamokuSeisituType.Jituzai));
                this.ucKamokuTo.fill();
            }
        }
        /// <summary>
        /// Ties the 決 boxes to the date controls. With the start box checked, both dates move to
        /// the StartDate of the first Kessan1 row and the end box is forced on. With only the end
        /// box checked, only date 2 moves. Unchecking a box re-enables its date but does not
        /// restore the earlier date.
        /// </summary>
        private void changeKessanCheckState()
        {
            if (this.checkBoxKessan1S.Checked)
            {
                this.ucDate_MD1.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).First().StartDate;
                this.ucDate_MD2.YMD = this.ucDate_MD1.YMD;
                // Forcing the end box on raises checkBoxKessan1E_CheckedChanged, which re-enters
                // this method once.
                this.checkBoxKessan1E.Checked = true;
                this.ucDate_MD1.Enabled = false;
                this.ucDate_MD2.Enabled = false;
            }
            else if (this.checkBoxKessan1E.Checked)
            {
                this.ucDate_MD2.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).First().StartDate;
                this.ucDate_MD2.Enabled = false;
            }

            // These two lines decide the final Enabled state of both dates, overriding the
            // assignments made in the branches above.
            this.ucDate_MD1.Enabled = !this.checkBoxKessan1S.Checked;
            this.ucDate_MD2.Enabled = !this.checkBoxKessan1E.Checked;
        }

        #endregion
    }
}
