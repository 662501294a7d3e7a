/*
 * Provides a fixed-size base window for summary screens: a caption label on top, a 条件指定 group box,
 * and a GrapeCity function-key bar with eight buttons on F1 through F8. On Load it calls the
 * virtual InitializeForm hook. A key press on the bar becomes a button index, and that button's
 * text goes to ActionFnKeyPress, whose base version closes the form only for 閉じる. ModeChange
 * reconfigures the bar through myFkey and records the state in Mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;



namespace WELSAVO.KouekiZaimu6.UIBaseForm
{
    public class FormBaseSummary : Form
    {
        #region メンバー変数

        private KindOfState _mode;

        #endregion

        #region プロパティー

        /// <summary>
        /// ModeChange writes this after reconfiguring the keys, so an override reading it before
        /// calling base sees the previous mode.
        /// </summary>
        public KindOfState Mode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }
    
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormBaseSummary()
        {
            InitializeComponent();

            // Sets the window icon from the ZAIMU image in project resources.
            this.Icon = Properties.Resources.ZAIMU;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        protected virtual void InitializeForm()
        {
        }

       
    
    
        /// <summary>
        /// FunctionKey押下
        /// </summary>
        /// <param name="procedureName"></param>
        protected virtual void ActionFnKeyPress(string procedureName)
        {
            // Compares the whole text, so the form closes only when it is exactly 閉じる; overrides
            // that skip the base lose this.
            if (procedureName == "閉じる") {
                this.Close();
            }
        }

        /// <summary>
        /// 画面モード変更 
        /// </summary>
        /// <param name="state">変更するモード</param>
        protected virtual void ModeChange(KindOfState state)
        {
            // The key bar is reconfigured before Mode changes, using a new object from myFkey on
            // each call.
            this.myFkey.SetFkeyCollection(this.gcFunctionKey, state);
            this.Mode = state;

            switch (state)
            {
                case KindOfState.First:
                    break;

                case KindOfState.Search:
                    break;

                case KindOfState.NewEntry:
                    break;

                case KindOfState.Modify:
                    break;

                case KindOfState.Selected:
                    break;
            }
        }

       
        /// <summary>
        /// Returns a new FunctionKeyBasic on every access; overriding it changes the key layout
        /// ModeChange applies.
        /// </summary>
        protected virtual IFunctionKey myFkey
        {
            get { return new FunctionKeyBasic(); }
        }


        #endregion

        #region イベント

        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBaseSummary_Load(object sender, EventArgs e)
        {
            // Runs after the constructor's InitializeComponent, so overrides can rely on the
            // designer controls existing.
            this.InitializeForm();
        }
    
        #endregion

      

        private void gcFunctionKey_FunctionKeyDown(object sender, KeyEventArgs e)
        {
            // Keys outside F1 to F12 leave index at 0, so they pass the first button's text.
            int index = 0;

            // KeyCodeに応じた処理
            switch (e.KeyCode)
            {
                // Each key maps to its position in FunctionKeyButtons, e.g. F5 gives index 4,
                // which is 印 刷 F5 in designer order.
                case System.Windows.Forms.Keys.F1:
                    index = 0;
                    break;
                case System.Windows.Forms.Keys.F2:
                    index = 1;
                    break;
                case System.Windows.Forms.Keys.F3:
                    index = 2;
                    break;
                case System.Windows.Forms.Keys.F4:
                    index = 3;
                    break;
                case System.Windows.Forms.Keys.F5:
                    index = 4;
                    break;
                case System.Windows.Forms.Keys.F6:
                    index = 5;
                    break;
                case System.Windows.Forms.Keys.F7:
                    index = 6;
                    break;
                case System.Windows.Forms.Keys.F8:
                    index = 7;
                    break;
                case System.Windows.Forms.Keys.F9:
                    index = 8;
                    break;
                case System.Windows.Forms.Keys.F10:
                    index = 9;
                    break;
                case System.Windows.Forms.Keys.F11:
                    index = 10;
                    break;
                case System.Windows.Forms.Keys.F12:
                    index = 11;
                    break;
            }

            // The button's display text, not its name, is what ActionFnKeyPress receives.
            this.ActionFnKeyPress(this.gcFunctionKey.FunctionKeyButtons[index].Text);
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label lblSummury;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected GrapeCity.Win.Bars.GcFunctionKey gcFunctionKey;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonSave;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonDelete;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonSearch;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonCancel;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonPrint;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonBack;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonNext;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonExit;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion Windows Form Designer generated code

                /// <summary>
                /// Builds a fixed, centered 1004 by 678 window with KeyPreview on, adds the bar's
                /// buttons in the F1 to F8 order the key handler indexes, and wires the
                /// FunctionKeyDown and Load handlers.
                /// </summary>
                private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBaseSummary));
            this.lblSummury = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gcFunctionKey = new GrapeCity.Win.Bars.GcFunctionKey();
            this.fKeyButtonSave = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonDelete = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonSearch = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonCancel = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonPrint = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonBack = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonNext = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonExit = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.BackColor = System.Drawing.SystemColors.Control;
            this.lblSummury.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSummury.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSummury.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSummury.Location = new System.Drawing.Point(0, 0);
            this.lblSummury.Name = "lblSummury";
            this.lblSummury.Size = new System.Drawing.Size(1004, 152);
            this.lblSummury.TabIndex = 4;
            this.lblSummury.Text = "lblSummary = 概要を表示します。";
            this.lblSummury.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(990, 480);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件指定";
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.AutoSize = false;
            this.gcFunctionKey.CombinationKeyDisplayMode = GrapeCity.Win.Bars.CombinationKeyDisplayMode.Default;
            this.gcFunctionKey.FunctionKeyButtons.AddRange(new GrapeCity.Win.Bars.FunctionKeyButton[] {
            this.fKeyButtonSave,
            this.fKeyButtonDelete,
            this.fKeyButtonSearch,
            this.fKeyButtonCancel,
            this.fKeyButtonPrint,
            this.fKeyButtonBack,
            this.fKeyButtonNext,
            this.fKeyButtonExit});
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 638);
            this.gcFunctionKey.Name = "gcFunctionKey";
            this.gcFunctionKey.ShowItemToolTips = false;
            this.gcFunctionKey.Size = new System.Drawing.Size(1004, 40);
            this.gcFunctionKey.TabIndex = 6;
            this.gcFunctionKey.Text = "gcFunctionKey";
            this.gcFunctionKey.FunctionKeyDown += new System.Windows.Forms.KeyEventHandler(this.gcFunctionKey_FunctionKeyDown);
            // 
            // fKeyButtonSave
            // 
            this.fKeyButtonSave.AutoSize = false;
            this.fKeyButtonSave.FunctionKey = System.Windows.Forms.Keys.F1;
            this.fKeyButtonSave.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Save;
            this.fKeyButtonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonSave.Name = "fKeyButtonSave";
            this.fKeyButtonSave.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonSave.Text = "登 録 F1";
            this.fKeyButtonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonDelete
            // 
            this.fKeyButtonDelete.AutoSize = false;
            this.fKeyButtonDelete.FunctionKey = System.Windows.Forms.Keys.F2;
            this.fKeyButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonDelete.Image")));
            this.fKeyButtonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonDelete.Name = "fKeyButtonDelete";
            this.fKeyButtonDelete.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonDelete.Text = "削 除 F2";
            this.fKeyButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonSearch
            // 
            this.fKeyButtonSearch.AutoSize = false;
            this.fKeyButtonSearch.FunctionKey = System.Windows.Forms.Keys.F3;
            this.fKeyButtonSearch.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonSearch.Image")));
            this.fKeyButtonSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonSearch.Name = "fKeyButtonSearch";
            this.fKeyButtonSearch.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonSearch.Text = "検 索 F3";
            this.fKeyButtonSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonCancel
            // 
            this.fKeyButtonCancel.AutoSize = false;
            this.fKeyButtonCancel.FunctionKey = System.Windows.Forms.Keys.F4;
            this.fKeyButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonCancel.Image")));
            this.fKeyButtonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonCancel.Name = "fKeyButtonCancel";
            this.fKeyButtonCancel.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonCancel.Text = "中 止 F4";
            this.fKeyButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonPrint
            // 
            this.fKeyButtonPrint.AutoSize = false;
            this.fKeyButtonPrint.FunctionKey = System.Windows.Forms.Keys.F5;
            this.fKeyButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonPrint.Image")));
            this.fKeyButtonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonPrint.Name = "fKeyButtonPrint";
            this.fKeyButtonPrint.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonPrint.Text = "印 刷 F5";
            this.fKeyButtonPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonBack
            // 
            this.fKeyButtonBack.AutoSize = false;
            this.fKeyButtonBack.FunctionKey = System.Windows.Forms.Keys.F6;
            this.fKeyButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonBack.Image")));
            this.fKeyButtonBack.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonBack.Name = "fKeyButtonBack";
            this.fKeyButtonBack.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonBack.Text = "前 へ F6";
            this.fKeyButtonBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonNext
            // 
            this.fKeyButtonNext.AutoSize = false;
            this.fKeyButtonNext.FunctionKey = System.Windows.Forms.Keys.F7;
            this.fKeyButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonNext.Image")));
            this.fKeyButtonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonNext.Name = "fKeyButtonNext";
            this.fKeyButtonNext.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonNext.Text = "次 へ F7";
            this.fKeyButtonNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonExit
            // 
            this.fKeyButtonExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.fKeyButtonExit.AutoSize = false;
            this.fKeyButtonExit.FunctionKey = System.Windows.Forms.Keys.F8;
            this.fKeyButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonExit.Image")));
            this.fKeyButtonExit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonExit.Name = "fKeyButtonExit";
            this.fKeyButtonExit.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonExit.Text = "閉じる F8";
            this.fKeyButtonExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormBaseSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.gcFunctionKey);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblSummury);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBaseSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBaseSummary";
            this.Load += new System.EventHandler(this.FormBaseSummary_Load);
            this.ResumeLayout(false);
        }
    }
}
