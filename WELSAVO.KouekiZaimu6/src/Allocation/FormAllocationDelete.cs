/*
 * Runs a step-by-step wizard that cancels posted allocations for one allocating department over
 * the months the user picks. AlterProcess is the only place that switches steps: it resets every
 * panel, button and step label, then sets up the requested step and records it in _DeleteProcess,
 * which the Prev/Next handlers step up or down by one. When the user confirms, Delete passes the
 * department and the selected months to SlipAllocationDelete, which changes the slip data in
 * memory and saves it. After a successful run the wizard returns to its first step and reloads,
 * and the form closes once no cancellable month remains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Allocation
{
    /// <summary>
    /// 配分取消
    /// </summary>
    public class FormAllocationDelete : FormAllocationBase
    {
        /// <summary>
        /// 処理段階
        /// </summary>
        private DeleteProcess _DeleteProcess { get; set; }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The base constructor runs before the designer setup here, so the grid, dataset and step
        /// panels come from the base form.
        /// </summary>
        public FormAllocationDelete(string stProc) : base(stProc)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form closes at once when the year is locked or no allocating department exists, so
        /// later steps can assume the combo box has a selected department.
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            if (Configuration.IsLockYear(false))
            {
                Common.MessageDialog.ShowInformation("ロックされているため、この処理は実行できません。");
                Close();
                return;
            }

            if (this.ucComboSubSegAllocation1.Items.Count == 0)
            {
                Common.MessageDialog.ShowInformation("配分部門が存在しない為、この処理は実行できません。");
                Close();
                return;
            }
            //開始を開く
            this.panelStart.Dock = DockStyle.Fill;
            // Both the start panel and the department panel fill the same area, and AlterProcess
            // decides which one is visible.
            this.panel1.Dock = DockStyle.Fill;
            AlterProcess(DeleteProcess.StartPage);
        }

        protected override void InitializeMultiRow()
        {
            base.InitializeMultiRow();
            // Binds the grid to the per-department allocation state rows that ReLoad checks for
            // cancellable months.
            gcMultiRow.DataSource = this.uspAllocationStateEverySegBindingSource;
        }

        /// <summary>
        /// Reloads the grid and then sets which rows can be ticked. FilterSegID records the
        /// department loaded last, so choosing the same department again keeps the rows and the
        /// user's ticks.
        /// </summary>
        protected override void Fill()
        {
            //配分部門を切り替える時だけ実行
            if ((int)ucComboSubSegAllocation1.SelectedValue == this.FilterSegID) return;

            base.Fill();
            this.FilterSegID = (int)ucComboSubSegAllocation1.SelectedValue;
            for (int DD = 0; DD < gcMultiRow.RowCount; DD++)
            {
                (gcMultiRow.Rows[DD]).Cells[CELL_SELECT].Enabled = false;
                (gcMultiRow.Rows[DD]).Cells[CELL_SELECT].Value = false;
                // A row becomes selectable only when its month is not locked and its state is 2. A
                // row with state 1 or a locked month stays disabled and unticked. A null
                // calculation id counts as 0.
                if ((!Configuration.IsLockMonth((WELSAVO.DB.Nz.Replace(gcMultiRow.Rows[DD].Cells["labelCellCalcID"].Value, 0)).ToInt32()))
                    && ((int)gcMultiRow.Rows[DD].Cells[CELL_STATE].Value == 2))
                {
                    (gcMultiRow.Rows[DD]).Cells[CELL_SELECT].Enabled = true;
                }
                //削除済みのフラグは使用しない
                (gcMultiRow.Rows[DD]).Cells[CELL_STATE].Visible = false;
            }
            // Hides the state column header so it matches the per-row state cells hidden above.
            gcMultiRow.ColumnHeaders[0]["headerCellState"].Visible = false;
        }

        /// <summary>
        /// After loading, the form closes if no row has state 2. With Silent set to false the user
        /// is told why before it closes.
        /// </summary>
        protected override void ReLoad(bool Silent)
        {
            base.ReLoad(Silent);
            if (!dsAllocation.usp_AllocationStateEverySeg.Where(x => x.AllocationState == 2).Any())
            {// 配分済みの月が１つも無い時
                if (!Silent) Common.MessageDialog.ShowInformation("取消可能なデータは存在しません。");
                this.Close();
            }
        }

        /// <summary>
        /// Only the move to EndPage is checked. It needs at least one ticked month, so the
        /// confirmation text below always has a month to show.
        /// </summary>
        private bool Check(DeleteProcess NextProc)
        {
            if (NextProc == DeleteProcess.EndPage)
            {//最終頁では選択されているかを調べる
                if (GetSelectedCalcIDs().Count == 0)
                {
                    Common.MessageDialog.ShowExclamation("配分取消を行う月が指定されていません。");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// When Check fails, nothing is reset and the current step stays on screen.
        /// </summary>
        private void AlterProcess(DeleteProcess Proc)
        {
            if (!Check(Proc)) return;
            //パネルの初期化
            this.panelEnter.Visible = false;
            this.panelSelectMonth.Visible = false;
            this.panelStart.Visible = false;
            //ボタンの初期化
            this.buttonPrev.Enabled = true;
            this.buttonNext.Enabled = true;
            this.buttonEnter.Enabled = true;
            this.buttonEnd.Enabled = true;
            this.buttonCancel.Enabled = true;
            //ラベルの初期化
            this.labelSegSelect.Font = new Font(labelSegSelect.Font, FontStyle.Regular);
            this.labelSelectData.Font = new Font(labelSelectData.Font, FontStyle.Regular);
            this.labelEnter.Font = new Font(labelEnter.Font, FontStyle.Regular);
            this.labelSegSelect.ForeColor = Color.Black;
            this.labelSelectData.ForeColor = Color.Black;
            this.labelEnter.ForeColor = Color.Black;

            switch (Proc)
            {
                case DeleteProcess.StartPage:
                    this.buttonEnter.Enabled = false;
                    this.buttonPrev.Enabled = false;
                    this.buttonCancel.Enabled = false;
                    //開始を開く
                    this.panelStart.Visible = true;
                    // The message about having no data shows only when the recorded step is still
                    // StartPage. Coming back here after a finished cancel or from Cancel reloads
                    // silently.
                    ReLoad((_DeleteProcess == DeleteProcess.StartPage) ? false : true);
                    break;

                case DeleteProcess.SelectSeg:
                    this.buttonEnter.Enabled = false;
                    this.buttonEnd.Enabled = false;
                    this.labelSegSelect.Font = new Font(labelSegSelect.Font, FontStyle.Bold);
                    this.labelSegSelect.ForeColor = Color.Red;

                    break;

                case DeleteProcess.SelectData:
                    this.buttonEnter.Enabled = false;
                    this.buttonEnd.Enabled = false;
                    this.labelSelectData.Font = new Font(labelSelectData.Font, FontStyle.Bold);
                    this.labelSelectData.ForeColor = Color.Red;
                    //取消対象を選ぶ画面を開く
                    this.panelSelectMonth.Visible = true;

                    // The grid is refilled only when arriving from the department step. Stepping
                    // back from EndPage keeps the ticks the user made.
                    if (_DeleteProcess == DeleteProcess.SelectSeg) Fill();
                    break;

                case DeleteProcess.EndPage:
                    this.buttonNext.Enabled = false;
                    this.buttonEnd.Enabled = false;
                    this.labelEnter.Font = new Font(labelEnter.Font, FontStyle.Bold);
                    this.labelEnter.ForeColor = Color.Red;
                    //処理内容を確認する画面を開く
                    this.panelEnter.Visible = true;
                    // Builds the confirmation text from the department name and the selected
                    // months.
                    gcTextBoxExecGuide.Text = "【配分部門】" + Environment.NewLine;
                    gcTextBoxExecGuide.Text += this.ucComboSubSegAllocation1.Text;
                    gcTextBoxExecGuide.Text += Environment.NewLine + Environment.NewLine;
                    gcTextBoxExecGuide.Text += "【実行月】" + Environment.NewLine;

                    List<KeyValuePair<int, string>> ls = GetSelectedCalcIDs();
                    // Several months show as a range from the first entry to the last, for example
                    // " A～C" for three months A, B and C. A single month is shown after a
                    // full-width space.
                    if (1 < ls.Count)
                    {
                        gcTextBoxExecGuide.Text += " " + ls.First().Value + "～" + ls.Last().Value;
                    }
                    else
                    {
                        gcTextBoxExecGuide.Text += "　" + ls.Min(x => x.Value);
                    }
                    break;

                default:
                    break;
            }
            //現在どの画面を参照しているかを記憶させる
            _DeleteProcess = Proc;
        }

        /// <summary>
        /// 操作
        /// </summary>
        private bool Delete()
        {
            // The month list and department are read on the UI thread before the work is handed to
            // the waiting dialog.
            List<KeyValuePair<int, string>> lsIds = GetSelectedCalcIDs();
            bool bolRet = false;
            int AllocationSegID = (int)this.ucComboSubSegAllocation1.SelectedValue;
            // The lambda stores the result in the captured bolRet, which is read once ShowDialog
            // returns. Its return value of 0 is not used.
            System.Func<int> func = () =>
            {
                using (SlipAllocationDelete clsUpdate = new SlipAllocationDelete(AllocationSegID, lsIds))
                {
                    bolRet = clsUpdate.DeleteMain();
                }
                return 0;
            };
            using (Ctl.FormWaiting frm = new Ctl.FormWaiting())
            {
                frm.Func = func;
                frm.ShowDialog(this);
            }
            return bolRet;
        }

        private void buttonPrev_Click(object sender, System.EventArgs e)
        {
            // Steps are moved by their enum values, so the declaration order of DeleteProcess must
            // match the order of the wizard steps.
            AlterProcess(_DeleteProcess - 1);
        }

        private void buttonNext_Click(object sender, System.EventArgs e)
        {
            AlterProcess(_DeleteProcess + 1);
        }

        private void buttonEnter_Click(object sender, System.EventArgs e)
        {
            // The wizard resets only on success. After a failure it stays on the confirmation
            // step.
            if (Delete())
            {
                Common.MessageDialog.ShowInformation("配分取消が終了しました。");
                AlterProcess(DeleteProcess.StartPage);
            }
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is asked when the current step's numeric value is 0.
            if (0 < (int)this._DeleteProcess && Common.MessageDialog.ShowQuestion("今まで設定した内容を破棄し、処理を中止します。\n宜しいですか？"))
            {
                AlterProcess(DeleteProcess.StartPage);
            }
        }

        private void buttonEnd_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// disposing が true の場合は、マネージ リソースとアンマネージ リソースの両方を解放し、 false の場合は、アンマネージ リソースだけを解放してください。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.Windows.Forms.Label labelSegSelect;
        private System.Windows.Forms.Label labelEnter;
        private System.Windows.Forms.Label labelSelectData;
        protected System.Windows.Forms.Panel panel1;
        protected Ctl.UcComboSubSegAllocation ucComboSubSegAllocation1;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelStart;
        private BindingSource uspAllocationStateEverySegBindingSource;


        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelEnter = new System.Windows.Forms.Label();
            this.labelSelectData = new System.Windows.Forms.Label();
            this.labelSegSelect = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucComboSubSegAllocation1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSubSegAllocation();
            this.label2 = new System.Windows.Forms.Label();
            this.panelStart = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.uspAllocationStateEverySegBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelSelectMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.panelEnter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxExecGuide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxProcess.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSubSegAllocation1)).BeginInit();
            this.panelStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uspAllocationStateEverySegBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSelectMonth
            // 
            this.panelSelectMonth.Location = new System.Drawing.Point(24, 102);
            this.panelSelectMonth.Size = new System.Drawing.Size(562, 486);
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToResize = false;
            this.gcMultiRow.MultiSelect = false;
            this.gcMultiRow.Size = new System.Drawing.Size(450, 385);
            this.gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.Row;
            // 
            // panelEnter
            // 
            this.panelEnter.Location = new System.Drawing.Point(592, 188);
            this.panelEnter.Size = new System.Drawing.Size(720, 116);
            // 
            // gcTextBoxExecGuide
            // 
            this.gcTextBoxExecGuide.Size = new System.Drawing.Size(720, 72);
            // 
            // buttonEnter
            // 
            this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // buttonEnd
            // 
            this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelStart);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            // 
            // groupBoxProcess
            // 
            this.groupBoxProcess.Controls.Add(this.labelSegSelect);
            this.groupBoxProcess.Controls.Add(this.labelEnter);
            this.groupBoxProcess.Controls.Add(this.labelSelectData);
            // 
            // labelEnter
            // 
            this.labelEnter.AutoSize = true;
            this.labelEnter.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelEnter.Location = new System.Drawing.Point(16, 96);
            this.labelEnter.Name = "labelEnter";
            this.labelEnter.Size = new System.Drawing.Size(37, 15);
            this.labelEnter.TabIndex = 32;
            this.labelEnter.Text = "確認";
            // 
            // labelSelectData
            // 
            this.labelSelectData.AutoSize = true;
            this.labelSelectData.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSelectData.Location = new System.Drawing.Point(16, 63);
            this.labelSelectData.Name = "labelSelectData";
            this.labelSelectData.Size = new System.Drawing.Size(52, 15);
            this.labelSelectData.TabIndex = 31;
            this.labelSelectData.Text = "月指定";
            // 
            // labelSegSelect
            // 
            this.labelSegSelect.AutoSize = true;
            this.labelSegSelect.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSegSelect.Location = new System.Drawing.Point(16, 34);
            this.labelSegSelect.Name = "labelSegSelect";
            this.labelSegSelect.Size = new System.Drawing.Size(79, 15);
            this.labelSegSelect.TabIndex = 33;
            this.labelSegSelect.Text = "事業の指定";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panel1.Controls.Add(this.ucComboSubSegAllocation1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel1.Location = new System.Drawing.Point(51, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 77);
            this.panel1.TabIndex = 28;
            // 
            // ucComboSubSegAllocation1
            // 
            this.ucComboSubSegAllocation1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.ucComboSubSegAllocation1.AllTotalString = "(全体合計)";
            this.ucComboSubSegAllocation1.CanAllTotal = false;
            this.ucComboSubSegAllocation1.CanNonSet = false;
            this.ucComboSubSegAllocation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSubSegAllocation1.FillType = WELSAVO.KouekiZaimu6.Ctl.UcComboSubSegAllocation.SubSegFillType.AllocationSegOnly;
            this.ucComboSubSegAllocation1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSubSegAllocation1.FormattingEnabled = true;
            this.ucComboSubSegAllocation1.Location = new System.Drawing.Point(17, 36);
            this.ucComboSubSegAllocation1.MaxDropDownItems = 15;
            this.ucComboSubSegAllocation1.Name = "ucComboSubSegAllocation1";
            this.ucComboSubSegAllocation1.SelectedOuterID = 0;
            this.ucComboSubSegAllocation1.Size = new System.Drawing.Size(287, 23);
            this.ucComboSubSegAllocation1.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(14, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "取消を行う配分部門を選択してください。";
            // 
            // panelStart
            // 
            this.panelStart.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelStart.Controls.Add(this.label3);
            this.panelStart.Location = new System.Drawing.Point(423, 28);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(315, 50);
            this.panelStart.TabIndex = 29;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(12, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(205, 23);
            this.label3.TabIndex = 13;
            this.label3.Text = "配分処理の取消を行います。";
            // 
            // uspAllocationStateEverySegBindingSource
            // 
            this.uspAllocationStateEverySegBindingSource.DataMember = "usp_AllocationStateEverySeg";
            this.uspAllocationStateEverySegBindingSource.DataSource = this.dsAllocation;
            // 
            // FormAllocationDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.Name = "FormAllocationDelete";
            this.panelSelectMonth.ResumeLayout(false);
            this.panelSelectMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.panelEnter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxExecGuide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAllocation)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxProcess.ResumeLayout(false);
            this.groupBoxProcess.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSubSegAllocation1)).EndInit();
            this.panelStart.ResumeLayout(false);
            this.panelStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uspAllocationStateEverySegBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
    /// <summary>
    /// 配分取消
    /// </summary>
    public sealed class SlipAllocationDelete : SlipAllocationBase
    {
        /// <summary>
        /// IsDispose is checked before the fields are stored. If it is already set, the department
        /// and month list stay unassigned and DeleteMain has nothing to read.
        /// </summary>
        public SlipAllocationDelete(int AlSegID, List<KeyValuePair<int, string>> ls)
        {
            if (IsDispose) return;
            this.AllocationSegID = AlSegID;
            this.lsIds = ls;
        }

        /// <summary>
        /// Only the keys of the selected pairs are used here. The display texts only serve the
        /// confirmation screen.
        /// </summary>
        public bool DeleteMain()
        {
            //選択された集計IDをリスト化
            List<int> calcIDs = lsIds.Select(x => x.Key).ToList();
            foreach (int calcID in calcIDs)
            {
                // Each selected month runs two passes. This first pass covers the allocated
                // entries (按分 = 1 with an Allocation_id) posted for that 集計ID from slips of the
                // chosen allocating department only.
                jSlipHeadBindingSource.Filter = string.Format("集計ID = {0} AND 按分 = 1 AND 0 < Allocation_id", calcID);

                foreach (DataRowView drv in jSlipHeadBindingSource)
                {
                    DataRowView row = drv as DataRowView;
                    var BaseHeadRow = row.Row as Data.DsSlip.J仕訳HeadRow;
                    // Allocation_id is the id of the allocated source slip, which belongs to the
                    // allocating department.
                    var OrgHeadRow = dsSlip.J仕訳Head.Rows.Find(BaseHeadRow.Allocation_id) as Data.DsSlip.J仕訳HeadRow;
                    // An entry is skipped when its source slip is not in the loaded table or
                    // belongs to another department, so other departments' allocations are left
                    // untouched.
                    if (OrgHeadRow == null || OrgHeadRow.事業区分ID != AllocationSegID) continue;

                    // Marks the allocated entry as unused and clears its slip and search numbers.
                    BaseHeadRow.UsedSW = false;
                    BaseHeadRow.Set伝票番号Null();
                    BaseHeadRow.SetSearchNoNull();

                    // Adds at most one change record per department and month. Several entries in
                    // the same department and month share a single record.
                    if (!dsSlip.J仕訳変更.Where(x =>
                            x.事業区分ID == BaseHeadRow.事業区分ID &&
                            x.集計ID == BaseHeadRow.集計ID).Any())
                    {
                        var newRow = dsSlip.J仕訳変更.NewJ仕訳変更Row();
                        newRow.集計ID = calcID;
                        newRow.事業区分ID = BaseHeadRow.事業区分ID;
                        dsSlip.J仕訳変更.AddJ仕訳変更Row(newRow);
                    }
                }

                // The second pass reopens the allocating department's own confirmed slips for the
                // month.
                jSlipHeadBindingSource.Filter = string.Format("集計ID = {0} AND 事業区分ID = {1} AND 確定 = 1", calcID, AllocationSegID);

                foreach (DataRowView drv in jSlipHeadBindingSource)
                {
                    var BaseHeadRow = drv.Row as Data.DsSlip.J仕訳HeadRow;
                    // Clears the confirmed flag and stamps the update time in UTC. The user id is
                    // written only when someone is logged in.
                    BaseHeadRow.確定 = false;
                    BaseHeadRow.upd_date = DateTime.UtcNow;
                    if (Configuration.LoginUserID != null) BaseHeadRow.upd_UserID = (int)Configuration.LoginUserID;

                    //Deleteされた仕訳を復活させる
                    if (BaseHeadRow.UsedSW)
                    {
                        // Copies each body row into a new row, deletes the original and adds the
                        // copy. For a row loaded from the database, the original ends up Deleted
                        // and the copy Added, so each pair is stored as a delete plus an insert.
                        Data.DsSlip.J仕訳BodyKRow[] BaseBodyKs = BaseHeadRow.GetJ仕訳BodyKRows();
                        Data.DsSlip.J仕訳BodySRow[] BaseBodySs = BaseHeadRow.GetJ仕訳BodySRows();
                        foreach (var Del_kz in BaseBodyKs)
                        {
                            var wk = dsSlip.J仕訳BodyK.NewJ仕訳BodyKRow();
                            wk.ItemArray = Del_kz.ItemArray;
                            Del_kz.Delete();
                            dsSlip.J仕訳BodyK.AddJ仕訳BodyKRow(wk);
                        }
                        foreach (var Del_sz in BaseBodySs)
                        {
                            var wk = dsSlip.J仕訳BodyS.NewJ仕訳BodySRow();
                            wk.ItemArray = Del_sz.ItemArray;
                            Del_sz.Delete();
                            dsSlip.J仕訳BodyS.AddJ仕訳BodySRow(wk);
                        }
                    }
                }
                //台帳からも削除
                dsAllocation.JAllocationManage.FindByCalcIDSegID(calcID, AllocationSegID).Delete();
            }
            //保存する
            return SaveData();
        }
    }
}
