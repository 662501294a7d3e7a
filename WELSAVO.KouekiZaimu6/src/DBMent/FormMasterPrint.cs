/*
 * Lets the user pick one of five master-list reports and prints or previews it. Load fills the
 * segment lookup table, binds both account-range combos, binds the report-type combo and runs the
 * selection handler once so the filter controls match the first report. Each selection enables
 * only the filters that report reads. The print and preview function keys route through
 * FKeyClicked and PrintReport to a Print method. That method fills a typed table by fiscal year,
 * segment and account range, stops with a message if no rows come back, and otherwise shows the
 * report modally in FormARptViewer. qMasSubSegDspDataTable is shared state filled in Load and read
 * by GetSegDataTable, so Load must finish before any print runs.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using GrapeCity.Win.Editors;
using GrapeCity.Win.Containers;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsSeg;
using WELSAVO.KouekiZaimu6.Data.DsMasterListTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsMasterList;
using static WELSAVO.KouekiZaimu6.Data.DsZaimuView;
using WELSAVO.KouekiZaimu6.Data.DsZaimuViewTableAdapters;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Report.ARpt;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormMasterPrint : FormBase
    {
        /// <summary>
        /// Filled once in Load. When no single segment is selected, GetSegDataTable turns that
        /// choice into every ID in this table, so the table must be filled before any report that
        /// takes the segment table is printed.
        /// </summary>
        private QMasSubSegDspDataTable qMasSubSegDspDataTable = new QMasSubSegDspDataTable();

        /// <summary>
        /// Each member becomes one row in the report-type combo, shown by its LabeledEnum label.
        /// The view sorts on these numeric values, so the list order follows 0 to 4, not
        /// declaration order. PrintReport and comboBox1_SelectedValueChanged both switch on the
        /// member cast back from SelectedValue.
        /// </summary>
        private enum MasterRptType
        {
            [LabeledEnum("摘要一覧表")]TekiyoList = 0,
            [LabeledEnum("定型仕訳明細")]TeikeiList = 1,
            [LabeledEnum("科目集計先確認表")]KamokuSyuukei = 2,
            [LabeledEnum("入力用コード一覧表")]KamokuInputCodeList = 3,
            [LabeledEnum("補助科目一覧表")]HojyoKamokuList = 4,
        }

        /// <summary>
        /// A new key set is created on every access. AlterMode uses it to lay out the function
        /// keys, whose captions come back as strings to FKeyClicked.
        /// </summary>
        protected override WELSAVO.KouekiZaimu6.Fkey.IFkey myFkey
        {
            get { return new FkeyReportPrintBasic(); }
        }
        
        public FormMasterPrint()
        {
            InitializeComponent();
            
            Text = "マスター一覧表";
        }

        /// <summary>
        /// The order of steps matters. The segment lookup table is filled first, then the account
        /// combos, then the report-type combo is bound with its handler detached. The handler is
        /// reattached and run once by hand, and focus finally moves to the report list.
        /// </summary>
        private void FormMasterPrint_Load(object sender, EventArgs e)
        {
            using (var dsSeg = new QMasSubSegDspTableAdapter())
            {
                // Only the adapter is disposed here; the filled rows stay in the field for later
                // use by GetSegDataTable.
                dsSeg.Fill(qMasSubSegDspDataTable);
            }
            KamokuComboSetting(gcComboBoxKamokuS);
            KamokuComboSetting(gcComboBoxKamokuE);
            // The end of the account range starts on the last account loaded, so by default the
            // range reaches the end of the list.
            gcComboBoxKamokuE.SelectedIndex = gcComboBoxKamokuE.Items.Count - 1;

            // The handler is detached while the combo is bound. Setting DataSource before
            // ValueMember can raise SelectedValueChanged while SelectedValue is still the row
            // view, and the cast to MasterRptType in the handler would then fail.
            comboBox1.SelectedValueChanged -= comboBox1_SelectedValueChanged;
            // The segment combo is switched to JigyoKbn and allowed an all-total entry before its
            // data is filled. PrintTekiyoList and GetSegDataTable treat a value of 0 as no single
            // segment.
            ucComboSegItem1.ActiveSegType = SegType.JigyoKbn;    //任意の部門集計先を初期アクティブ項目に
            ucComboSegItem1.CanAllTotal = true;
            ucComboSegItem1.FillComboData();
            ReportTypeComboSetting();
            AlterMode(MoveModeType.Init);
            comboBox1.SelectedValueChanged += comboBox1_SelectedValueChanged;
            // Runs the handler once by hand so that the enabled state and guide text match the
            // report selected after binding, the lowest enum value.
            comboBox1_SelectedValueChanged(sender, e);
            comboBox1.Focus();
        }

        /// <summary>
        /// All three filters are disabled first, then each case re-enables only what its Print
        /// method reads. Every report uses the segment; KamokuSyuukei, HojyoKamokuList and
        /// KamokuInputCodeList also use the account range. A value matching no case leaves every
        /// filter disabled and the guide text unchanged.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            ucComboSegItem1.Enabled = false;
            gcComboBoxKamokuS.Enabled = false;
            gcComboBoxKamokuE.Enabled = false;
            switch ((MasterRptType)comboBox1.SelectedValue)
            {
                case MasterRptType.TeikeiList:
                    ucComboSegItem1.Enabled = true;
                    labelGuide.Text = "定型仕訳の一覧をA4縦で印刷します。";
                    break;

                case MasterRptType.TekiyoList:
                    ucComboSegItem1.Enabled = true;
                    labelGuide.Text = "摘要の一覧をA4縦で印刷します。";
                    break;

                case MasterRptType.KamokuSyuukei:
                    ucComboSegItem1.Enabled = true;
                    gcComboBoxKamokuS.Enabled = true;
                    gcComboBoxKamokuE.Enabled = true;
                    labelGuide.Text = "科目集計先確認表をA4縦で印刷します。";
                    break;

                case MasterRptType.HojyoKamokuList:
                    ucComboSegItem1.Enabled = true;
                    gcComboBoxKamokuS.Enabled = true;
                    gcComboBoxKamokuE.Enabled = true;
                    labelGuide.Text = "補助科目一覧表をA4縦で印刷します。";
                    break;

                case MasterRptType.KamokuInputCodeList:
                    ucComboSegItem1.Enabled = true;
                    gcComboBoxKamokuS.Enabled = true;
                    gcComboBoxKamokuE.Enabled = true;
                    labelGuide.Text = "入力用コード一覧表をA4縦で印刷します。";
                    break;
            }
        }

        #region 画面初期化

        protected override void AlterMode(MoveModeType Mode)
        {
            // The key layout is applied before MoveMode is stored, so the stored mode always
            // matches the keys on screen.
            this.myFkey.SetFkeyCollection(this.gcFunctionKey, Mode);

            MoveMode = Mode;
        }

        #endregion

        #region Fkeyイベント
        /// <summary>
        /// Matches on the exact caption text, including the full-width spaces. A caption not listed
        /// here does nothing.
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                case "印　刷":
                    PrintReport(false);
                    break;
                case "プレビュー":
                    PrintReport(true);
                    break;
                case "終　了":
                    this.Close();
                    break;
            }
        }
        #endregion

        #region 各コントロール初期化
        /// <summary>
        /// Called separately for the start and end combos, so each gets its own table of top-level
        /// accounts for Configuration.Year. ValueSubItemIndex 0 makes SelectedValue the 科目ID, which
        /// the Print methods pass as the range bounds.
        /// </summary>
        private void KamokuComboSetting(GcComboBox combo)
        {
            using (var _ = new M科目TableAdapter())
            {
                var Data = new WELSAVO.KouekiZaimu6.Data.DsKamoku.M科目DataTable();
                _.FillByTopAccount(Data, Configuration.Year);
                // The table is bound inside the using block; only the adapter is disposed, and the
                // bound rows stay with the combo.
                combo.DataSource = Data;
            }

            var cIDColumn = new ListColumn("ID");
            cIDColumn.DataPropertyName = "科目ID";
            cIDColumn.Header.Text = "コード";

            var cNameColumn = new ListColumn("名称");
            cNameColumn.DataPropertyName = "名称";
            cNameColumn.Header.Text = "名称";

            var cCol = new ListColumn[] { cIDColumn, cNameColumn };

            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.UltraFlat;
            combo.AutoGenerateColumns = false;
            combo.ListColumns.Clear();
            combo.ListColumns.AddRange(cCol);
            combo.ValueSubItemIndex = 0;
            // The closed combo shows the code column, then " : ", then the name column.
            combo.TextFormat = "[0] : [1]";
            combo.ListColumns[0].AutoWidth = false;
            combo.ListColumns[1].AutoWidth = false;
            combo.ListColumns[0].Width = 50;
            combo.ListColumns[1].Width = 210;
            combo.DropDown.AllowResize = false;
            // Runs last so the resize sees the fixed column widths of 50 and 210 set above.
            gcComboBoxMethod.ResizeCombo(combo);
        }

        /// <summary>
        /// Builds an in-memory Name/Value table with one row per enum member. The view sorted on
        /// Value fixes the list order, and ValueMember makes SelectedValue the MasterRptType
        /// itself.
        /// </summary>
        private void ReportTypeComboSetting()
        {
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Value", typeof(MasterRptType));

            foreach (var item in Enum.GetValues(typeof(MasterRptType)))
            {
                var row = table.NewRow();
                row["Name"] = LabeledEnumAttribute.GetLabel((Enum)item);
                row["Value"] = item;
                table.Rows.Add(row);
            }
            table.AcceptChanges();

            comboBox1.DataSource = new DataView(table, "", "Value", DataViewRowState.CurrentRows);
            comboBox1.ValueMember = "Value";
            comboBox1.DisplayMember = "Name";
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        #endregion

        /// <summary>
        /// Compares only the first character of each account ID. For example, a start of "B12" with
        /// an end of "A99" fails because 'A' &lt; 'B'. A start of "A50" with an end of "A10" passes
        /// because the first characters are equal. On failure it shows a message, moves focus to
        /// the start combo and returns false.
        /// </summary>
        private bool CheckKamokuCodeUpDown()
        {
            var s = gcComboBoxKamokuS.SelectedValue.ToString().ToCharArray();
            var e = gcComboBoxKamokuE.SelectedValue.ToString().ToCharArray();
            if (e[0] < s[0])
            {
                MessageDialog.ShowExclamation("科目はアルファベット順になるように指定して下さい。");
                gcComboBoxKamokuS.Focus();
                return false;
            }
            return true;
        }

        #region PrintReport
        /// <summary>
        /// PrintReport
        /// </summary>
        /// <param name="IsPreview">プレビュー表示するかのフラグ。</param>
        private void PrintReport(bool IsPreview)
        {
            // Only the three reports that read the account range are checked first; the other two
            // print with no range check.
            switch ((MasterRptType)comboBox1.SelectedValue)
            {
                case MasterRptType.TekiyoList:
                    PrintTekiyoList(IsPreview);
                    break;
                case MasterRptType.TeikeiList:
                    PrintTeikeiList(IsPreview);
                    break;
                case MasterRptType.KamokuSyuukei:
                    if(CheckKamokuCodeUpDown())
                        PrintKamokuSyuukeiList(IsPreview);
                    break;
                case MasterRptType.HojyoKamokuList:
                    if (CheckKamokuCodeUpDown())
                        PrintHojyoKamokuList(IsPreview);
                    break;
                case MasterRptType.KamokuInputCodeList:
                    if(CheckKamokuCodeUpDown())
                        PrintKamokuInputCodeList(IsPreview);
                    break;
            }
        }

        /// <summary>
        /// Both fills are by fiscal year; the fund variant is chosen when the corporation's UseFund
        /// flag is true. An empty result shows the no-data message and returns before any viewer is
        /// created.
        /// </summary>
        private void PrintPrintSettingsList(Boolean IsPreview)
        {
            using (var td = new QMasPrintTemplateTableAdapter())
            {
                var Data = new QMasPrintTemplateDataTable();


                    if (Configuration.RowMHoujin.UseFund == true)
                    {
                        td.FillByMasterPrintStyleFund(Data, Configuration.Year);
                    }
                    else
                    {
                        td.FillByMasterPrintStyle(Data, Configuration.Year);
                    }
                
                    if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                // The viewer is modal, so the report stays alive until the dialog closes. The
                // report is disposed first, then the viewer.
                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (ArptPrintSettingsList Rpt = new ArptPrintSettingsList())
                    {
                        Rpt.DataSource = Data;
                        frm.rpt = Rpt;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Fills with no filter at all, so the result does not depend on the year, segment or range
        /// controls.
        /// </summary>
        private void PrintCalcFomulaList(Boolean IsPreview)
        {
            using (var td = new QCalcFormulaListTableAdapter())
            {
                var Data = new QCalcFormulaListDataTable();

                td.Fill(Data);
                
                if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (ArptCalcFomuraList Rpt = new ArptCalcFomuraList())
                    {
                        Rpt.DataSource = Data;
                        frm.rpt = Rpt;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        private void PrintKamokuItiranList(Boolean IsPreview)
        {
            using (var td = new QKamokuSyousaiListTableAdapter())
            {
                var Data = new QKamokuSyousaiListDataTable();

                // Casts the segment SelectedValue straight to int and passes the two account IDs
                // as the range bounds.
                td.Fill(Data, (int)ucComboSegItem1.SelectedValue, gcComboBoxKamokuS.SelectedValue.ToString(), gcComboBoxKamokuE.SelectedValue.ToString());

                if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (ArptKamokuItiranList Rpt = new ArptKamokuItiranList())
                    {
                        Rpt.DataSource = Data;
                        frm.rpt = Rpt;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        private void PrintKamokuInputCodeList(Boolean IsPreview)
        {
            using (var td = new KamokuCodeListTableAdapter())
            {
                var Data = new KamokuCodeListDataTable();
                // The segment filter is passed as a one-column table from GetSegDataTable,
                // together with the year and the account IDs from both combos.
                td.Fill(Data, Configuration.Year, GetSegDataTable(), gcComboBoxKamokuS.SelectedValue.ToString(), gcComboBoxKamokuE.SelectedValue.ToString());

                if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (var Rpt = new ArptKamokuCodeList())
                    {
                        Rpt.DataSource = Data;
                        frm.rpt = Rpt;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        private void PrintHojyoKamokuList(Boolean IsPreview)
        {
            using (var td = new HojyoKamokuListTableAdapter())
            {
                var Data = new HojyoKamokuListDataTable();
                td.Fill(Data, Configuration.Year, GetSegDataTable(), gcComboBoxKamokuS.SelectedValue.ToString(), gcComboBoxKamokuE.SelectedValue.ToString());

                if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (var Rpt = new ArptHojyoKamokuList())
                    {
                        Rpt.DataSource = Data;
                        frm.rpt = Rpt;
                        // Only this report clears the viewer's title before showing it.
                        frm.Text = string.Empty;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        private void PrintKamokuSyuukeiList(Boolean IsPreview)
        {
            using (var td = new KamokuSyuukeisakiListTableAdapter())
            {
                var Data = new KamokuSyuukeisakiListDataTable();
                td.Fill(Data, Configuration.Year, GetSegDataTable(), gcComboBoxKamokuS.SelectedValue.ToString(), gcComboBoxKamokuE.SelectedValue.ToString());

                if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (var Rpt = new ArptSyuukeisaki())
                    {
                        Rpt.DataSource = Data;
                        frm.rpt = Rpt;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        private void PrintTekiyoList(Boolean IsPreview)
        {
            using (var td = new QTekiyoListTableAdapter())
            {
                var Data = new QTekiyoListDataTable();

                // A positive segment value filters to that one segment; 0 or less fills every
                // summary entry. This report does not use GetSegDataTable.
                if (0 < (int)ucComboSegItem1.SelectedValue)
                {
                    td.FillBySegID(Data, (int)ucComboSegItem1.SelectedValue);
                }
                else
                {
                    td.Fill(Data);
                }

                if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (var arpt = new ArptTekiyoList())
                    {
                        // Binding a view sorted by SegID then ID gives the report rows in that
                        // order, whatever order the fill returned.
                        arpt.DataSource = new DataView(Data, "", "SegID, ID", DataViewRowState.CurrentRows);
                        frm.rpt = arpt;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a one-column Int32 table named "val" of segment IDs. A null or 0 selection
        /// expands to every loaded ID plus 0; any other value gives that value alone. For example,
        /// with loaded IDs 3 and 5 and nothing selected, the rows are 3, 5, 0; with 5 selected, the
        /// only row is 5.
        /// </summary>
        private DataTable GetSegDataTable()
        {
            List<int> 集計ID = new List<int>();
            if (Nz.Replace(ucComboSegItem1.SelectedValue, 0).ToInt32() == 0)
            {
                foreach (QMasSubSegDspRow Row in qMasSubSegDspDataTable)
                {
                    集計ID.Add(Row.ID);
                }
                // 0 is appended after the loaded IDs, so the list always contains it when every
                // segment is requested.
                集計ID.Add(0);
            }
            else
            {
                集計ID.Add(Nz.Replace(ucComboSegItem1.SelectedValue, 0).ToInt32());
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("val", System.Type.GetType("System.Int32"));

            foreach (var item in 集計ID)
            {
                DataRow row = dt.NewRow();
                row["val"] = item;
                dt.Rows.Add(row);
            }
            return dt;
        }

        private void PrintTeikeiList(Boolean IsPreview)
        {
            using (var td = new TeikeiListTableAdapter())
            {
                var Data = new TeikeiListDataTable();

                // Filtered by year and the segment table only; the account range is not passed.
                td.Fill(Data, Configuration.Year, GetSegDataTable());

                if (Data.Rows.Count == 0)
                {
                    MessageDialog.ShowExclamation("印刷するデータがありませんでした。");
                    return;
                }

                using (var frm = new FormARptViewer())
                {
                    frm.IsPreview = IsPreview;
                    using (ArptTeikeiList Rpt = new ArptTeikeiList())
                    {
                        Rpt.DataSource = Data;
                        frm.rpt = Rpt;
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// The report object, with its data and header already set, comes from GetSyouhizeiList and
        /// is disposed once the modal viewer closes.
        /// </summary>
        private void PrintSyouhizeiList(bool IsPreview)
        {
            using(var frm = new FormARptViewer())
            {
                frm.IsPreview = IsPreview;
                using(var rpt = GetSyouhizeiList())
                {
                    frm.rpt = rpt;
                    frm.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// The branches are checked in order and the first match wins. A 消費税 value of 科目別 uses the
        /// simple data with the 簡易課税 header. Otherwise an 一括個別 value of 一括 uses the sum-up data.
        /// Any other setting reads the same simple data as the first branch, with the 個別 header.
        /// </summary>
        private ArptSyouhizeiList GetSyouhizeiList()
        {
            var rpt = new ArptSyouhizeiList();
            if(Configuration.RowMHoujin.消費税 == (byte)Configuration.ConsumptionTaxTypeEnum.科目別)
            {
                //簡易課税
                var Data = new QSyouhizeiList_SimpleDataTable();
                using(var da = new QSyouhizeiList_SimpleTableAdapter())
                {
                    da.Fill(Data);
                }
                rpt.HeaderTitle = "【  簡　易　課　税  】";
                rpt.DataSource = Data;
            }
            else if(Configuration.RowMHoujin.一括個別 == (byte)Configuration.TaxTypeEnum.一括)
            {
                //一括
                var Data = new QSyouhizeiList_SumUpDataTable();
                using (var da = new QSyouhizeiList_SumUpTableAdapter())
                {
                    da.Fill(Data);
                }
                rpt.HeaderTitle = "【  一 括 比 例 配 分 方 式  】";
                rpt.DataSource = Data;
            }
            else
            {
                //個別
                var Data = new QSyouhizeiList_SimpleDataTable();
                using (var da = new QSyouhizeiList_SimpleTableAdapter())
                {
                    da.Fill(Data);
                }
                rpt.HeaderTitle = "【  個 別 対 応 方 式  】";
                rpt.DataSource = Data;
            }
            return rpt;
        }

        #endregion

    }
}
