using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Allocation
{
    partial class FormAllocation
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelSegSelect;
        private System.Windows.Forms.Label labelEnter;
        private System.Windows.Forms.Label labelSelectData;
        private System.Windows.Forms.Label labelSelectOption1;
        private System.Windows.Forms.GroupBox groupBoxNonAllocation;
        private System.Windows.Forms.RadioButton radioButtonMove;
        private System.Windows.Forms.RadioButton radioButtonSave;
        private Tpl.tplSlipAllocationSegSlipNo tplSlipAllocationSegSlipNo1;
        private System.Windows.Forms.Panel panelOption1;
        private Ctl.UcComboSubSegAllocation ucComboSubSegAllocationOp;
        private System.Windows.Forms.BindingSource usp_LastAllocationSlipNoEverySegIDBindingSource;
        private Data.DsSlipTableAdapters.usp_LastAllocationSlipNoEverySegIDTableAdapter usp_LastAllocationSlipNoEverySegIDTableAdapter;
        private System.Windows.Forms.Label label3;
        private Data.DsSeg dsSeg;
        private Data.DsSegTableAdapters.QMasSubSegDspTableAdapter qMasSubSegDspTableAdapter;
        private Data.DsAllocationTableAdapters.usp_EstimatedAllocationSlipNumTableAdapter usp_EstimatedAllocationSlipNumTableAdapter;
        private Data.DsSlipTableAdapters.J仕訳HeadTableAdapter j仕訳HeadTableAdapter;
        private Data.DsSlipTableAdapters.J仕訳BodyKTableAdapter j仕訳BodyKTableAdapter;
        private Data.DsAllocationTableAdapters.MAllocationHeadTableAdapter mAllocationHeadTableAdapter;
        private Data.DsSlip dsSlip;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Label labelSelectOption2;
        private System.Windows.Forms.Panel panelOption2;
        private System.Windows.Forms.GroupBox groupBoxSlipNoOp;
        private System.Windows.Forms.Label labelManualNo;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowSegSlip;
        private System.Windows.Forms.RadioButton radioButtonManual;
        private System.Windows.Forms.RadioButton radioButtonAuto;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxSummary;
        private System.Windows.Forms.SplitContainer splitContainerSummary;
        protected Ctl.UcComboSubSegAllocation ucComboSubSegAllocation1;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelStart;
        private System.Windows.Forms.BindingSource uspAllocationStateEverySegBindingSource;
        protected System.Windows.Forms.Panel panel1;
        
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelSegSelect = new System.Windows.Forms.Label();
            this.labelEnter = new System.Windows.Forms.Label();
            this.labelSelectData = new System.Windows.Forms.Label();
            this.labelSelectOption1 = new System.Windows.Forms.Label();
            this.panelOption1 = new System.Windows.Forms.Panel();
            this.groupBoxNonAllocation = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ucComboSubSegAllocationOp = new WELSAVO.KouekiZaimu6.Ctl.UcComboSubSegAllocation();

            this.radioButtonMove = new System.Windows.Forms.RadioButton();
            this.radioButtonSave = new System.Windows.Forms.RadioButton();
            this.usp_LastAllocationSlipNoEverySegIDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSlip = new WELSAVO.KouekiZaimu6.Data.DsSlip();
            this.tplSlipAllocationSegSlipNo1 = new WELSAVO.KouekiZaimu6.Tpl.tplSlipAllocationSegSlipNo();
            this.usp_LastAllocationSlipNoEverySegIDTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.usp_LastAllocationSlipNoEverySegIDTableAdapter();
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.qMasSubSegDspTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter();
            this.usp_EstimatedAllocationSlipNumTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters.usp_EstimatedAllocationSlipNumTableAdapter();
            this.j仕訳HeadTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.J仕訳HeadTableAdapter();
            this.j仕訳BodyKTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.J仕訳BodyKTableAdapter();
            this.mAllocationHeadTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters.MAllocationHeadTableAdapter();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcTextBoxSummary = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.labelSelectOption2 = new System.Windows.Forms.Label();
            this.panelOption2 = new System.Windows.Forms.Panel();
            this.groupBoxSlipNoOp = new System.Windows.Forms.GroupBox();
            this.labelManualNo = new System.Windows.Forms.Label();
            this.gcMultiRowSegSlip = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.radioButtonManual = new System.Windows.Forms.RadioButton();
            this.radioButtonAuto = new System.Windows.Forms.RadioButton();
            this.splitContainerSummary = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucComboSubSegAllocation1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSubSegAllocation();
            this.label2 = new System.Windows.Forms.Label();
            this.panelStart = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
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
            this.panelOption1.SuspendLayout();
            this.groupBoxNonAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSubSegAllocationOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usp_LastAllocationSlipNoEverySegIDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxSummary)).BeginInit();
            this.panelOption2.SuspendLayout();
            this.groupBoxSlipNoOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowSegSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSummary)).BeginInit();
            this.splitContainerSummary.Panel2.SuspendLayout();
            this.splitContainerSummary.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSubSegAllocation1)).BeginInit();
            this.panelStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uspAllocationStateEverySegBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSelectMonth
            // 
            this.panelSelectMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelSelectMonth.Location = new System.Drawing.Point(26, 244);
            this.panelSelectMonth.Size = new System.Drawing.Size(569, 449);
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToResize = false;
            this.gcMultiRow.MultiSelect = false;
            this.gcMultiRow.Size = new System.Drawing.Size(534, 385);
            this.gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;

            // label6
            // 
            this.label6.Size = new System.Drawing.Size(220, 23);
            this.label6.Text = "配分事業を選択してください。";
            // 
            // panelEnter
            // 
            this.panelEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelEnter.Location = new System.Drawing.Point(9, 15);
            this.panelEnter.Size = new System.Drawing.Size(268, 216);
            // 
            // label5
            // 
            this.label5.Size = new System.Drawing.Size(190, 23);
            this.label5.Text = "以下の内容で実行します。";
            // 
            // gcTextBoxExecGuide
            // 
            this.gcTextBoxExecGuide.Size = new System.Drawing.Size(268, 172);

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
            this.splitContainer1.Panel2.Controls.Add(this.splitContainerSummary);
            this.splitContainer1.Panel2.Controls.Add(this.panelOption1);
            this.splitContainer1.Panel2.Controls.Add(this.panelOption2);
            //
            // groupBoxProcess
            //
            this.groupBoxProcess.Controls.Add(this.labelSelectOption2);
            this.groupBoxProcess.Controls.Add(this.labelSelectOption1);
            this.groupBoxProcess.Controls.Add(this.labelSegSelect);
            this.groupBoxProcess.Controls.Add(this.labelEnter);
            this.groupBoxProcess.Controls.Add(this.labelSelectData);

            // 
            // labelSegSelect
            // 
            this.labelSegSelect.AutoSize = true;
            this.labelSegSelect.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSegSelect.Location = new System.Drawing.Point(6, 28);
            this.labelSegSelect.Name = "labelSegSelect";
            this.labelSegSelect.Size = new System.Drawing.Size(79, 15);
            this.labelSegSelect.TabIndex = 36;
            this.labelSegSelect.Text = "事業の指定";
            // 
            // labelEnter
            // 
            this.labelEnter.AutoSize = true;
            this.labelEnter.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelEnter.Location = new System.Drawing.Point(6, 186);
            this.labelEnter.Name = "labelEnter";
            this.labelEnter.Size = new System.Drawing.Size(37, 15);
            this.labelEnter.TabIndex = 35;
            this.labelEnter.Text = "確認";
            // 
            // labelSelectData
            // 
            this.labelSelectData.AutoSize = true;
            this.labelSelectData.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSelectData.Location = new System.Drawing.Point(6, 57);
            this.labelSelectData.Name = "labelSelectData";
            this.labelSelectData.Size = new System.Drawing.Size(52, 15);
            this.labelSelectData.TabIndex = 34;
            this.labelSelectData.Text = "月指定";
            // 
            // labelSelectOption1
            // 
            this.labelSelectOption1.AutoSize = true;
            this.labelSelectOption1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSelectOption1.Location = new System.Drawing.Point(6, 89);
            this.labelSelectOption1.Name = "labelSelectOption1";
            this.labelSelectOption1.Size = new System.Drawing.Size(188, 30);
            this.labelSelectOption1.TabIndex = 37;
            this.labelSelectOption1.Text = "オプション指定\r\n(配分率未設定の明細の扱い)";
            // 
            // panelOption1
            // 
            this.panelOption1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelOption1.Controls.Add(this.groupBoxNonAllocation);
            this.panelOption1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panelOption1.Location = new System.Drawing.Point(290, 71);
            this.panelOption1.Name = "panelOption1";
            this.panelOption1.Size = new System.Drawing.Size(486, 149);
            this.panelOption1.TabIndex = 28;
            // 
            // groupBoxNonAllocation
            // 
            this.groupBoxNonAllocation.Controls.Add(this.label3);
            this.groupBoxNonAllocation.Controls.Add(this.ucComboSubSegAllocationOp);
            this.groupBoxNonAllocation.Controls.Add(this.radioButtonMove);
            this.groupBoxNonAllocation.Controls.Add(this.radioButtonSave);
            
            
            this.groupBoxNonAllocation.Location = new System.Drawing.Point(15, 18);
            this.groupBoxNonAllocation.Name = "groupBoxNonAllocation";
            this.groupBoxNonAllocation.Size = new System.Drawing.Size(767, 104); 
            this.groupBoxNonAllocation.TabIndex = 6;
            this.groupBoxNonAllocation.TabStop = false;
            this.groupBoxNonAllocation.Text = "貸借共に配分率未設定の明細の扱い";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(387, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "（移動先事業で科目が使用不可の場合は配分部門に残ります）";
            // 
            // ucComboSubSegAllocationOp
            // 
            this.ucComboSubSegAllocationOp.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.ucComboSubSegAllocationOp.AllTotalString = "(全体合計)";
            this.ucComboSubSegAllocationOp.CanAllTotal = false;
            this.ucComboSubSegAllocationOp.CanNonSet = false;
            this.ucComboSubSegAllocationOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.ucComboSubSegAllocationOp.FillType = WELSAVO.KouekiZaimu6.Ctl.UcComboSubSegAllocation.SubSegFillType.AllocationSegExclude;
            this.ucComboSubSegAllocationOp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSubSegAllocationOp.FormattingEnabled = true;
            this.ucComboSubSegAllocationOp.Location = new System.Drawing.Point(175, 46);
            this.ucComboSubSegAllocationOp.MaxDropDownItems = 15;
            this.ucComboSubSegAllocationOp.Name = "ucComboSubSegAllocationOp";
            this.ucComboSubSegAllocationOp.SelectedOuterID = 0;
            this.ucComboSubSegAllocationOp.Size = new System.Drawing.Size(287, 23);
            this.ucComboSubSegAllocationOp.TabIndex = 5;
            // 
            // radioButtonMove
            // 
            this.radioButtonMove.AutoSize = true;
            this.radioButtonMove.Location = new System.Drawing.Point(18, 46);
            this.radioButtonMove.Name = "radioButtonMove";
            this.radioButtonMove.Size = new System.Drawing.Size(151, 19);
            this.radioButtonMove.TabIndex = 3;
            this.radioButtonMove.TabStop = true;
            this.radioButtonMove.Text = "指定事業に移動する";
            this.radioButtonMove.UseVisualStyleBackColor = true;
            this.radioButtonMove.CheckedChanged += new System.EventHandler(this.radioButtonMove_CheckedChanged);
            // 
            // radioButtonSave
            // 
            this.radioButtonSave.AutoSize = true;
            this.radioButtonSave.Location = new System.Drawing.Point(18, 21);
            this.radioButtonSave.Name = "radioButtonSave";
            this.radioButtonSave.Size = new System.Drawing.Size(125, 19);
            this.radioButtonSave.TabIndex = 2;
            this.radioButtonSave.TabStop = true;
            this.radioButtonSave.Text = "配分事業に残す";
            this.radioButtonSave.UseVisualStyleBackColor = true;
            this.radioButtonSave.CheckedChanged += new System.EventHandler(this.radioButtonSave_CheckedChanged);
            // 
            // usp_LastAllocationSlipNoEverySegIDBindingSource
            // 
            this.usp_LastAllocationSlipNoEverySegIDBindingSource.DataMember = "usp_LastAllocationSlipNoEverySegID";
            this.usp_LastAllocationSlipNoEverySegIDBindingSource.DataSource = this.dsSlip;
            // 
            // dsSlip
            // 
            this.dsSlip.DataSetName = "DsSlip";
            this.dsSlip.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // usp_LastAllocationSlipNoEverySegIDTableAdapter
            // 
            this.usp_LastAllocationSlipNoEverySegIDTableAdapter.ClearBeforeFill = true;


            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qMasSubSegDspTableAdapter
            // 
            this.qMasSubSegDspTableAdapter.ClearBeforeFill = true;
            // 
            // usp_EstimatedAllocationSlipNumTableAdapter
            // 
            this.usp_EstimatedAllocationSlipNumTableAdapter.ClearBeforeFill = true;
            // 
            // j仕訳HeadTableAdapter
            // 
            this.j仕訳HeadTableAdapter.ClearBeforeFill = true;
            // 
            // j仕訳BodyKTableAdapter
            // 
            this.j仕訳BodyKTableAdapter.ClearBeforeFill = true;
            // 
            // mAllocationHeadTableAdapter
            // 
            this.mAllocationHeadTableAdapter.ClearBeforeFill = true;
            // 
            // gcTextBoxSummary
            // 
            this.gcTextBoxSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTextBoxSummary.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxSummary.Location = new System.Drawing.Point(0, 0);
            this.gcTextBoxSummary.Name = "gcTextBoxSummary";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxSummary, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.F2}, new object[] {
            this.gcTextBoxSummary}, new string[] {
            "ShortcutClear"}));
            this.gcTextBoxSummary.Size = new System.Drawing.Size(949, 142);
            this.gcTextBoxSummary.TabIndex = 0;
            // 
            // labelSelectOption2
            // 
            this.labelSelectOption2.AutoSize = true;
            this.labelSelectOption2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSelectOption2.Location = new System.Drawing.Point(6, 137);
            this.labelSelectOption2.Name = "labelSelectOption2";
            this.labelSelectOption2.Size = new System.Drawing.Size(90, 30);
            this.labelSelectOption2.TabIndex = 38;
            this.labelSelectOption2.Text = "オプション指定\r\n(伝票番号)";
            // 
            // panelOption2
            // 
            this.panelOption2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panelOption2.Controls.Add(this.groupBoxSlipNoOp);
            this.panelOption2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panelOption2.Location = new System.Drawing.Point(601, 389);
            this.panelOption2.Name = "panelOption2";
            this.panelOption2.Size = new System.Drawing.Size(175, 320);
            this.panelOption2.TabIndex = 29;
            // 
            // groupBoxSlipNoOp
            // 
            this.groupBoxSlipNoOp.Controls.Add(this.labelManualNo);
            this.groupBoxSlipNoOp.Controls.Add(this.gcMultiRowSegSlip);
            this.groupBoxSlipNoOp.Controls.Add(this.radioButtonManual);
            this.groupBoxSlipNoOp.Controls.Add(this.radioButtonAuto);
            this.groupBoxSlipNoOp.Location = new System.Drawing.Point(3, 9);
            this.groupBoxSlipNoOp.Name = "groupBoxSlipNoOp";
            this.groupBoxSlipNoOp.Size = new System.Drawing.Size(767, 397);
            this.groupBoxSlipNoOp.TabIndex = 6;
            this.groupBoxSlipNoOp.TabStop = false;
            this.groupBoxSlipNoOp.Text = "伝票番号";
            // 
            // labelManualNo
            // 
            this.labelManualNo.AutoSize = true;
            this.labelManualNo.Location = new System.Drawing.Point(6, 342);
            this.labelManualNo.Name = "labelManualNo";
            this.labelManualNo.Size = new System.Drawing.Size(451, 45);
            this.labelManualNo.TabIndex = 3;
            this.labelManualNo.Text = "※[*]から指定可能です。\r\n※未入力の場合は最大番号＋１から開始します。\r\n※現在最大伝票番号が空白の場合は[*]番台にまだ伝票が存在しません。\r\n";
            // 
            // gcMultiRowSegSlip
            // 
            this.gcMultiRowSegSlip.DataSource = this.usp_LastAllocationSlipNoEverySegIDBindingSource;
            this.gcMultiRowSegSlip.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnEnter;
            this.gcMultiRowSegSlip.Location = new System.Drawing.Point(6, 71);
            this.gcMultiRowSegSlip.Name = "gcMultiRowSegSlip";
            this.gcMultiRowSegSlip.Size = new System.Drawing.Size(645, 268);
            this.gcMultiRowSegSlip.TabIndex = 2;
            this.gcMultiRowSegSlip.Template = this.tplSlipAllocationSegSlipNo1;
            this.gcMultiRowSegSlip.Text = "gcMultiRow1";
            // 
            // radioButtonManual
            // 
            this.radioButtonManual.AutoSize = true;
            this.radioButtonManual.Location = new System.Drawing.Point(18, 46);
            this.radioButtonManual.Name = "radioButtonManual";
            this.radioButtonManual.Size = new System.Drawing.Size(79, 19);
            this.radioButtonManual.TabIndex = 1;
            this.radioButtonManual.TabStop = true;
            this.radioButtonManual.Text = "指定する";
            this.radioButtonManual.UseVisualStyleBackColor = true;
            this.radioButtonManual.CheckedChanged += new System.EventHandler(this.radioButtonManual_CheckedChanged);
            // 
            // radioButtonAuto
            // 
            this.radioButtonAuto.AutoSize = true;
            this.radioButtonAuto.Location = new System.Drawing.Point(18, 21);
            this.radioButtonAuto.Name = "radioButtonAuto";
            this.radioButtonAuto.Size = new System.Drawing.Size(161, 19);
            this.radioButtonAuto.TabIndex = 0;
            this.radioButtonAuto.TabStop = true;
            this.radioButtonAuto.Text = "最大番号+1から始める";
            this.radioButtonAuto.UseVisualStyleBackColor = true;
            this.radioButtonAuto.CheckedChanged += new System.EventHandler(this.radioButtonAuto_CheckedChanged);
            // 
            // splitContainerSummary
            // 
            this.splitContainerSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainerSummary.Location = new System.Drawing.Point(0, 426);
            this.splitContainerSummary.Name = "splitContainerSummary";
            this.splitContainerSummary.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerSummary.Panel2
            // 
            this.splitContainerSummary.Panel2.Controls.Add(this.gcTextBoxSummary);
            this.splitContainerSummary.Size = new System.Drawing.Size(949, 176);
            this.splitContainerSummary.SplitterDistance = 30;
            this.splitContainerSummary.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.ucComboSubSegAllocation1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel1.Location = new System.Drawing.Point(345, 226);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 77);
            this.panel1.TabIndex = 31;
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
            this.label2.Size = new System.Drawing.Size(197, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "配分事業を選択してください。";
            // 
            // panelStart
            // 
            this.panelStart.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panelStart.Controls.Add(this.label4);
            this.panelStart.Location = new System.Drawing.Point(362, 311);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(315, 50);
            this.panelStart.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(12, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 23);
            this.label4.TabIndex = 13;
            this.label4.Text = "配分処理を行います。";
            // 
            // uspAllocationStateEverySegBindingSource
            // 
            this.uspAllocationStateEverySegBindingSource.DataMember = "usp_AllocationStateEverySeg";
            this.uspAllocationStateEverySegBindingSource.DataSource = this.dsAllocation;
            // 
            // FormAllocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.Name = "FormAllocation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAllocation_FormClosing);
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
            this.panelOption1.ResumeLayout(false);
            this.groupBoxNonAllocation.ResumeLayout(false);
            this.groupBoxNonAllocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSubSegAllocationOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usp_LastAllocationSlipNoEverySegIDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxSummary)).EndInit();
            this.panelOption2.ResumeLayout(false);
            this.groupBoxSlipNoOp.ResumeLayout(false);
            this.groupBoxSlipNoOp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowSegSlip)).EndInit();
            this.splitContainerSummary.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSummary)).EndInit();
            this.splitContainerSummary.ResumeLayout(false);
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
}
