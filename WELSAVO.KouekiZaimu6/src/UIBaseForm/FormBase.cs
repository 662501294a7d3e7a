/*
 * Fixed-size base window with an eight-button function-key bar. A key press on the bar is turned
 * into a button index, and that button's caption is passed to the overridable FKeyClicked.
 * AlterMode applies the key set that the overridable myFkey returns and records the mode.
 * UseFlgOnZ and UseFlgOffZ go through FncZ using ProcName as the name; a failed claim sets
 * blnUseFlgNG. That flag makes the form dispose itself and stops it from releasing later.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Event;
using System.Drawing;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Fkey;

namespace WELSAVO.KouekiZaimu6.UIBaseForm
{
    /// <summary>
    /// Fixed-size base window with no control box and no taskbar entry. KeyPreview is on, so the
    /// form sees keys before its controls do.
    /// </summary>
    public class FormBase : Form
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton1;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton2;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton3;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton4;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton5;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton6;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton7;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton8;
        /// <summary>
        /// Protected so derived forms can hide or relabel buttons. The order of FunctionKeyButtons
        /// decides which button each F key reaches.
        /// </summary>
        protected GrapeCity.Win.Bars.GcFunctionKey gcFunctionKey;

        /// <summary>
        /// ファンクションキーのデフォルトは新規登録モードで作る
        /// </summary>
        protected virtual IFkey myFkey
        {
            // A new FkeyDefault is created on every access. Derived forms override this to supply
            // their own key set.
            get { return new FkeyDefault(); }
        }

        /// <summary>
        /// Set only by the string constructor and null otherwise. The parameterless UseFlgOnZ and
        /// UseFlgOffZ use it as their single name.
        /// </summary>
        protected string ProcName { get; set; }

        /// <summary>
        /// Holds the last mode passed to AlterMode and is written only there.
        /// </summary>
        protected MoveModeType MoveMode { get; set; }

        /// <summary>
        /// 他で使用中のため開けなかった（閉じる時に他の使用フラグを解除しない）
        /// </summary>
        private bool blnUseFlgNG;

        public FormBase()
        {
            InitializeComponent();
            // The icon is set after InitializeComponent, so it replaces whatever the designer
            // setup left.
            this.Icon = Properties.Resources.ZAIMU;
        }

        public FormBase(string stProc)
            : this()
        {
            // The chained constructor has already run, so ProcName is not yet set during designer
            // setup or icon assignment.
            ProcName = stProc;
        }

        private void Initialize()
        {
        }

        protected virtual bool UseFlgOnZ()
        {
            // FncZ.UseFlgOnZ receives ProcName separately as well. Here it also makes up the whole
            // name list.
            return UseFlgOnZ(new string[]{ ProcName });
        }

        protected virtual bool UseFlgOnZ(string[] strSyoriName)
        {
            // On false the form disposes itself, so callers must check the result and must not
            // show the form afterwards.
            bool bln = FncZ.UseFlgOnZ(ProcName, strSyoriName);
            if (!bln)
            {
                //Aleady Check, Do not Open
                blnUseFlgNG = true;
                // BeginInvoke queues Dispose on the message loop. The form is therefore disposed
                // after the current call returns, not in the middle of it.
                this.BeginInvoke(new MethodInvoker(this.Dispose));
            }
            return bln;

        }

        protected virtual bool UseFlgOffZ()
        {
            // Releases the same single name that the parameterless UseFlgOnZ claimed.
            return UseFlgOffZ(new string[] { ProcName });
        }

        protected virtual bool UseFlgOffZ(string[] strSyoriName)
        {
            // A form whose claim failed returns false here without calling FncZ, so it releases
            // nothing it never held.
            if (blnUseFlgNG) return false;
            return FncZ.UseFlgOffZ(strSyoriName);
        }

        /// <summary>
        /// Receives the caption of the pressed button, so overrides dispatch on caption text rather
        /// than on the key.
        /// </summary>
        protected virtual void FKeyClicked(string stKeyCaption)
        {
        }

        protected virtual void AlterMode(MoveModeType Mode)
        {
            // The key set is applied before MoveMode is stored.
            myFkey.SetFkeyCollection(this.gcFunctionKey, Mode);
            MoveMode = Mode;

            switch (Mode)
            {
                case MoveModeType.Init:
                    break;
                case MoveModeType.New:
                    break;
                case MoveModeType.Revise:
                    break;
                case MoveModeType.Search:
                    break;
                case MoveModeType.Sort:
                    break;
                default:
                    break;
            }
        }

        private void gcFunctionKey_FunctionKeyDown(object sender, KeyEventArgs e)
        {
            // The index is the button's position in FunctionKeyButtons, so buttons must stay in
            // F1, F2, … order. A key not listed leaves the index at 0.
            int i = 0;
            switch (e.KeyCode)
            {
                case Keys.F1:
                    i = 0;
                    break;
                case Keys.F2:
                    i = 1;
                    break;
                case Keys.F3:
                    i = 2;
                    break;
                case Keys.F4:
                    i = 3;
                    break;
                case Keys.F5:
                    i = 4;
                    break;
                case Keys.F6:
                    i = 5;
                    break;
                case Keys.F7:
                    i = 6;
                    break;
                case Keys.F8:
                    i = 7;
                    break;
                case Keys.F9:   //使用不可
                    i = 8;
                    break;
                case Keys.F10:
                    i = 9;
                    break;
                case Keys.F11:
                    i = 10;
                    break;
                case Keys.F12:
                    i = 11;
                    break;
                default:
                    break;
            }

            // Example: F3 gives index 2, so the caption of functionKeyButton3 is sent. That is
            // "Function3" unless the key set or a derived form has relabelled it.
            this.FKeyClicked(this.gcFunctionKey.FunctionKeyButtons[i].Text);
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 使用中のリソースをすべて解放します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates components, so in this class the check is
            // false and only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bar sits at y 648 with height 30, filling the bottom of the 678-high client area:
        /// 648 + 30 = 678.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcFunctionKey = new GrapeCity.Win.Bars.GcFunctionKey();
            this.functionKeyButton1 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton2 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton3 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton4 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton5 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton6 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton7 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton8 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.CombinationKeyDisplayMode = (GrapeCity.Win.Bars.CombinationKeyDisplayMode)1;
            this.gcFunctionKey.FunctionKeyButtons.AddRange(new GrapeCity.Win.Bars.FunctionKeyButton[] {
                this.functionKeyButton1,
                this.functionKeyButton2,
                this.functionKeyButton3,
                this.functionKeyButton4,
                this.functionKeyButton5,
                this.functionKeyButton6,
                this.functionKeyButton7,
                this.functionKeyButton8});
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 648);
            this.gcFunctionKey.Name = "gcFunctionKey";
            this.gcFunctionKey.Size = new System.Drawing.Size(1004, 30);
            this.gcFunctionKey.TabIndex = 1;
            this.gcFunctionKey.Text = "gcFunctionKey1";
            this.gcFunctionKey.FunctionKeyDown += new System.Windows.Forms.KeyEventHandler(this.gcFunctionKey_FunctionKeyDown);
            // 
            // functionKeyButton1
            // 
            this.functionKeyButton1.AutoSize = false;
            this.functionKeyButton1.AutoToolTip = false;
            this.functionKeyButton1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton1.FunctionKey = System.Windows.Forms.Keys.F1;
            this.functionKeyButton1.Name = "functionKeyButton1";
            this.functionKeyButton1.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton1.Text = "Function1";
            // 
            // functionKeyButton2
            // 
            this.functionKeyButton2.AutoSize = false;
            this.functionKeyButton2.AutoToolTip = false;
            this.functionKeyButton2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton2.FunctionKey = System.Windows.Forms.Keys.F2;
            this.functionKeyButton2.Name = "functionKeyButton2";
            this.functionKeyButton2.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton2.Text = "Function2";
            // 
            // functionKeyButton3
            // 
            this.functionKeyButton3.AutoSize = false;
            this.functionKeyButton3.AutoToolTip = false;
            this.functionKeyButton3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton3.FunctionKey = System.Windows.Forms.Keys.F3;
            this.functionKeyButton3.Name = "functionKeyButton3";
            this.functionKeyButton3.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton3.Text = "Function3";
            // 
            // functionKeyButton4
            // 
            this.functionKeyButton4.AutoSize = false;
            this.functionKeyButton4.AutoToolTip = false;
            this.functionKeyButton4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton4.FunctionKey = System.Windows.Forms.Keys.F4;
            this.functionKeyButton4.Name = "functionKeyButton4";
            this.functionKeyButton4.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton4.Text = "Function4";
            // 
            // functionKeyButton5
            // 
            this.functionKeyButton5.AutoSize = false;
            this.functionKeyButton5.AutoToolTip = false;
            this.functionKeyButton5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton5.FunctionKey = System.Windows.Forms.Keys.F5;
            this.functionKeyButton5.Name = "functionKeyButton5";
            this.functionKeyButton5.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton5.Text = "Function5";
            // 
            // functionKeyButton6
            // 
            this.functionKeyButton6.AutoSize = false;
            this.functionKeyButton6.AutoToolTip = false;
            this.functionKeyButton6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton6.FunctionKey = System.Windows.Forms.Keys.F6;
            this.functionKeyButton6.Name = "functionKeyButton6";
            this.functionKeyButton6.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton6.Text = "Function6";
            // 
            // functionKeyButton7
            // 
            this.functionKeyButton7.AutoSize = false;
            this.functionKeyButton7.AutoToolTip = false;
            this.functionKeyButton7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton7.FunctionKey = System.Windows.Forms.Keys.F7;
            this.functionKeyButton7.Name = "functionKeyButton7";
            this.functionKeyButton7.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton7.Text = "Function7";
            // 
            // functionKeyButton8
            // 
            this.functionKeyButton8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.functionKeyButton8.AutoSize = false;
            this.functionKeyButton8.AutoToolTip = false;
            this.functionKeyButton8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.functionKeyButton8.FunctionKey = System.Windows.Forms.Keys.F8;
            this.functionKeyButton8.Name = "functionKeyButton8";
            this.functionKeyButton8.Size = new System.Drawing.Size(111, 27);
            this.functionKeyButton8.Text = "Function8";
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.ControlBox = false;
            this.Controls.Add(this.gcFunctionKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBase";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
