using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Tpl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Allocation
{
    public class FormAllocationBase : FormWizardBase
    {
        #region 内部クラス

        /// <summary>
        /// 取消状態列挙型
        /// </summary>
        protected enum AllocationStateType
        {
            /// <summary>伝票なし</summary>
            [LabeledEnum("伝票なし")]
            NonSlip = 0,

            /// <summary>未実行</summary>
            [LabeledEnum("未実行")]
            NonExec = 1,

            /// <summary>実行済</summary>
            [LabeledEnum("実行済")]
            Complete = 2,

            /// <summary>ロック</summary>
            [LabeledEnum("ロック")]
            Lock = 3,
        }

        /// <summary>
        /// 削除フォームの状態の列挙型
        /// </summary>
        protected enum DeleteProcess
        {
            StartPage = 0,
            SelectSeg = 1,
            SelectData = 2,
            EndPage = 3,
        }
        #endregion

        #region 定数

        protected const string CELL_SELECT = "checkBoxCellSelect";
        protected const string CELL_STATE = "comboBoxCellState";
        private const string CELL_CALCID = "labelCellCalcID";
        private const string CELL_MONTH = "labelCellMonth";

        #endregion

        /// <summary>
        /// コンポーネント デザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region プロパティ

        /// <summary>
        /// 部門別でフィルターするときの部門ID
        /// 0の時はフィルターしない
        /// </summary>
        protected int FilterSegID { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 規定のコンストラクタです。
        /// </summary>
        public FormAllocationBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 処理名を指定して、コンストラクタです。
        /// </summary>
        /// <param name="stProc"></param>
        public FormAllocationBase(string stProc)
            : base(stProc)
        {
            InitializeComponent();
            this.Text = stProc;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// コンテキストメニューのセットを行います。
        /// </summary>
        private void setContextMenuStrip()
        {
            ContextMenuStrip selectRows_cms = new ContextMenuStrip();
            selectRows_cms.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem("すべての行をチェック" ),
                new ToolStripMenuItem("すべてのチェック解除" ),
            });
            // グリッドのコンテキストメニューの指定 
            gcMultiRow.ContextMenuStrip = selectRows_cms;
            // 　イベントハンドラ追加(1度解除してから追加) 
            selectRows_cms.Items[0].Click -= selecteRows_AllSelect;
            selectRows_cms.Items[0].Click += selecteRows_AllSelect;
            selectRows_cms.Items[1].Click -= selecteRows_AllUnCheck;
            selectRows_cms.Items[1].Click += selecteRows_AllUnCheck;
        }

        /// <summary>
        /// コンテキストメニューからの行をすべて選択チェックを入れます。
        /// </summary>
        private void selecteRows_AllSelect(object sender, EventArgs e)
        {
            this.checkAll();
        }

        /// <summary>
        /// コンテキストメニューからの行をすべて選択チェックを外します。
        /// </summary>
        private void selecteRows_AllUnCheck(object sender, EventArgs e)
        {
            this.unCheckAll();
        }

        /// <summary>
        /// すべてのセルにチェックを入れます。
        /// </summary>
        private void checkAll()
        {
            foreach (Row row in gcMultiRow.Rows)
            {

                try
                {
                    if (row.Cells[CELL_SELECT].Enabled)
                    {
                        row[CELL_SELECT].Value = true;
                    }
                }
                catch (Exception lexErr)
                {
                    MessageDialog.ShowError("選択中に例外が発生しました。処理を中止します。\r\n" + lexErr.Message);
                    return;
                }
            }
        }
        /// <summary>
        /// すべてのセルのチェックを外します。
        /// </summary>
        private void unCheckAll()
        {
            foreach (Row row in gcMultiRow.Rows)
            {

                try
                {
                    if (row.Cells[CELL_SELECT].Enabled)
                    {
                        row[CELL_SELECT].Value = false;
                    }
                }
                catch (Exception lexErr)
                {
                    MessageDialog.ShowError("選択解除中に例外が発生しました。処理を中止します。\r\n" + lexErr.Message);
                    return;
                }
            }
        }
        /// <summary>
        /// gcMultirowの選択範囲指定のDTPを実年から実年度の形式に変更します。
        /// </summary>
        private void setGcDateTimeCell()
        {
            // 展開中の行に、プロパティを反映し保存し再取得
            var tpl = gcMultiRow.Template;
            Action<string> formatDateCell = delegate (string strGcDateTimeCellName)
            {
                try
                {
                    GcMultiRowMethods.FormatGcDateTimeCell(
                        tpl.Row.Cells[strGcDateTimeCellName] as GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell
                        );
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(ex.Message);
                }
                return;
            };
            formatDateCell("gcDateCellStartDate");
            formatDateCell("gcDateCellEndDate");
            gcMultiRow.Template = tpl;
        }

        /// <summary>
        /// データの再取得を行います。
        /// </summary>
        /// <param name="Silent">サイレント実行するか否か</param>
        protected virtual void ReLoad(bool Silent)
        {
            FilterSegID = 0;

            usp_AllocationStateEverySegTableAdapter.Fill(this.dsAllocation.usp_AllocationStateEverySeg, Configuration.Year);
        }

        /// <summary>
        /// 画面を初期化します。
        /// </summary>
        protected virtual void InitializeForm()
        {
            splitContainer1.IsSplitterFixed = true;

            //初期表示は月の選択、実行内容真ん中の２画面で切り替えるため領域を作っておく
            panelSelectMonth.Dock = DockStyle.Fill;
            panelEnter.Dock = DockStyle.Fill;

            //Gmemoを複数行入力する
            gcTextBoxExecGuide.Multiline = true;
            //gcTextBoxExecGuideを読み取り専用にする
            gcTextBoxExecGuide.ReadOnly = true;
            //スクロールバーは必要な時だけ表示する
            gcTextBoxExecGuide.ScrollBarMode = GrapeCity.Win.Editors.ScrollBarMode.Automatic;
            //垂直スクロールバーと水平スクロールバーを表示する
            gcTextBoxExecGuide.ScrollBars = System.Windows.Forms.ScrollBars.Both;

            //gcMultirowの初期化 
            this.InitializeMultiRow();
            //コンテキストメニュー追加
            this.setContextMenuStrip();
        }

        /// <summary>
        /// 再取得を行います。
        /// </summary>
        protected virtual void Fill()
        {
            // 何もなし
        }

        /// <summary>
        /// Multirowの初期化します
        /// </summary>
        protected virtual void InitializeMultiRow()
        {
            // 伝票リスト（履歴）の初期化
            gcMultiRow.AllowUserToResize = false;
            gcMultiRow.MultiSelect = false;
            gcMultiRow.SplitMode = SplitMode.None;
            gcMultiRow.ScrollBarMode = ScrollBarMode.Automatic;
            gcMultiRow.ScrollBars = ScrollBars.Vertical;
            var tpl = gcMultiRow.Template;

            // 取消し状態のコンボボックス
            ComboBoxCell cb = tpl.Row.Cells[CELL_STATE] as ComboBoxCell;
            cb.DisplayMember = "name";
            cb.ValueMember = "val";
            cb.DataField = "AllocationState";

            DataTable dt = new DataTable();
            dt = FncZ.ConvertEnumToDatatable(typeof(AllocationStateType));

            cb.DataSource = dt;
            cb.FlatStyle = FlatStyle.Flat;
            cb.ShowDropDownButton = CellButtonVisibility.ShowForCurrentCell;
            cb.ReadOnly = true;
            cb.Style.SelectionForeColor = System.Drawing.Color.White;

            gcMultiRow.Template = tpl;

            this.setGcDateTimeCell();
        }

        /// <summary>
        /// 選択された計算IDと年月のリストを作成します。
        /// </summary>
        /// <returns></returns>
        protected List<KeyValuePair<int, string>> GetSelectedCalcIDs()
        {
            List<KeyValuePair<int, string>> retList = new List<KeyValuePair<int, string>>();
            foreach (Row row in gcMultiRow.Rows)
            {
                if (((row.Cells[CELL_SELECT]) as CheckBoxCell).Value.NullReplace(false).ToBoolean())
                {
                    // 削除される計算ID
                    int calcID = (int)row.Cells[CELL_CALCID].Value;

                    // 削除される年月
                    string strMonth = row.Cells[CELL_MONTH].Value.ToString();

                    retList.Add(new KeyValuePair<int, string>(calcID, strMonth));
                }
            }

            return retList;
        }
        #endregion

        #region フォームイベント処理

        /// <summary>
        /// 起動時の初期化処理
        /// </summary>
        private void FormSlipAllocationBase_Load(object sender, EventArgs e)
        {
            // デザインモードだったら初期化処理を行わない
            if (this.DesignMode)
            {
                return;
            }

            this.InitializeForm();
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelSelectMonth = new System.Windows.Forms.Panel();
            this.gcMultiRow = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplSlipAllocationSelect1 = new WELSAVO.KouekiZaimu6.Tpl.tplSlipAllocationSelect();
            this.label6 = new System.Windows.Forms.Label();
            this.dsAllocation = new WELSAVO.KouekiZaimu6.Data.DsAllocation();
            this.panelEnter = new System.Windows.Forms.Panel();
            this.gcTextBoxExecGuide = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.panelEnterInPanel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.usp_AllocationStateEverySegTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters.usp_AllocationStateEverySegTableAdapter();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelSelectMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAllocation)).BeginInit();
            this.panelEnter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxExecGuide)).BeginInit();
            this.panelEnterInPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.IsSplitterFixed = false;
            this.splitContainer1.Panel2.Controls.Add(this.panelEnter);
            this.splitContainer1.Panel2.Controls.Add(this.panelSelectMonth);
            this.splitContainer1.SplitterDistance = 210;
            // 
            // groupBoxProcess
            // 
            this.groupBoxProcess.Size = new System.Drawing.Size(210, 602);
            // 
            // panelSelectMonth
            // 
            this.panelSelectMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelSelectMonth.Controls.Add(this.gcMultiRow);
            this.panelSelectMonth.Controls.Add(this.label6);
            this.panelSelectMonth.Location = new System.Drawing.Point(15, 537);
            this.panelSelectMonth.Name = "panelSelectMonth";
            this.panelSelectMonth.Size = new System.Drawing.Size(458, 339);
            this.panelSelectMonth.TabIndex = 24;
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToAddRows = false;
            this.gcMultiRow.AllowUserToDeleteRows = false;
            this.gcMultiRow.Location = new System.Drawing.Point(17, 41);
            this.gcMultiRow.Name = "gcMultiRow";
            this.gcMultiRow.Size = new System.Drawing.Size(422, 291);
            this.gcMultiRow.TabIndex = 14;
            this.gcMultiRow.Template = this.tplSlipAllocationSelect1;
            this.gcMultiRow.Text = "gcMultiRow1";
            this.gcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(12, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(250, 23);
            this.label6.TabIndex = 13;
            this.label6.Text = "取消を行う月を選択してください。";
            // 
            // dsAllocation
            // 
            this.dsAllocation.DataSetName = "DsAllocation";
            this.dsAllocation.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panelEnter
            // 
            this.panelEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEnter.Controls.Add(this.gcTextBoxExecGuide);
            this.panelEnter.Controls.Add(this.panelEnterInPanel);
            this.panelEnter.Location = new System.Drawing.Point(9, 13);
            this.panelEnter.Name = "panelEnter";
            this.panelEnter.Size = new System.Drawing.Size(720, 504);
            this.panelEnter.TabIndex = 27;
            // 
            // gcTextBoxExecGuide
            // 
            this.gcTextBoxExecGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTextBoxExecGuide.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxExecGuide.Location = new System.Drawing.Point(0, 44);
            this.gcTextBoxExecGuide.Multiline = true;
            this.gcTextBoxExecGuide.Name = "gcTextBoxExecGuide";
            this.gcTextBoxExecGuide.ReadOnly = true;
            this.gcShortcut1.SetShortcuts(this.gcTextBoxExecGuide, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.F2}, new object[] {
            this.gcTextBoxExecGuide}, new string[] {
            "ShortcutClear"}));
            this.gcTextBoxExecGuide.Size = new System.Drawing.Size(720, 460);
            this.gcTextBoxExecGuide.TabIndex = 15;
            // 
            // panelEnterInPanel
            // 
            this.panelEnterInPanel.Controls.Add(this.label5);
            this.panelEnterInPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEnterInPanel.Location = new System.Drawing.Point(0, 0);
            this.panelEnterInPanel.Name = "panelEnterInPanel";
            this.panelEnterInPanel.Size = new System.Drawing.Size(720, 44);
            this.panelEnterInPanel.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(3, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(235, 23);
            this.label5.TabIndex = 13;
            this.label5.Text = "以下の内容で取消を実行します。";
            // 
            // usp_AllocationStateEverySegTableAdapter
            // 
            this.usp_AllocationStateEverySegTableAdapter.ClearBeforeFill = true;
            // 
            // FormSlipAllocationBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.ControlBox = true;
            this.MinimizeBox = true;
            this.Name = "FormSlipAllocationBase";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormSlipAllocationBase_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelSelectMonth.ResumeLayout(false);
            this.panelSelectMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAllocation)).EndInit();
            this.panelEnter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxExecGuide)).EndInit();
            this.panelEnterInPanel.ResumeLayout(false);
            this.panelEnterInPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        protected System.Windows.Forms.Panel panelSelectMonth;
        protected GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow;
        protected System.Windows.Forms.Label label6;
        private WELSAVO.KouekiZaimu6.Tpl.tplSlipAllocationSelect tplSlipAllocationSelect1;
        protected System.Windows.Forms.Panel panelEnter;
        protected System.Windows.Forms.Label label5;
        private WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters.usp_AllocationStateEverySegTableAdapter usp_AllocationStateEverySegTableAdapter;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        protected GrapeCity.Win.Editors.GcTextBox gcTextBoxExecGuide;
        private System.Windows.Forms.Panel panelEnterInPanel;
        protected WELSAVO.KouekiZaimu6.Data.DsAllocation dsAllocation;
    }
}
