/*
 * A dialog that collects two description lines, a one-character reading and an optional business
 * segment, and passes them to a subscriber through the remarkAddResult event. The caller sets
 * tekiyo1, tekiyo2 and subSegId before the form is initialised, and InitializeForm then fills the
 * segment combo and selects that id. ActionFnKeyPress copies the controls into a
 * RemarkAddResultEventArgs on confirm and raises the event before closing. Cancel closes the
 * dialog without raising the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GrapeCity.Win.Editors;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public class DialogTekiyoSave : FormBase
    {
        public delegate void ResultEventHandler(object sender, RemarkAddResultEventArgs e);
        /// <summary>
        /// Raised only from the confirm branch of ActionFnKeyPress, and at most once per dialog
        /// because Close follows it.
        /// </summary>
        public event ResultEventHandler remarkAddResult;
        /// <summary>
        /// Holds the preselection until InitializeForm applies it. It stays zero if the caller
        /// never sets it, and zero selects no segment.
        /// </summary>
        private int _subSegId;

        protected override IFunctionKey myFkey
        {
            // A new key-set instance is built on every read of this property.
            get { return new FunctionKeyMasterKamokuAdd(); }
        }

        public string tekiyo1
        {
            set
            {
                // Writes straight into the text box, so it works any time after the constructor
                // has built the controls.
                gcTextBoxTekiyo1.Text = value;
            }
        }

        public string tekiyo2
        {
            set
            {
                gcTextBoxTekiyo2.Text = value;
            }
        }

        /// <summary>
        /// Write-only; must be set before the form is initialised to preselect the segment.
        /// </summary>
        public int subSegId
        {
            set
            {
                _subSegId = value;
            }
        }
        
        public DialogTekiyoSave()
        {
            InitializeComponent();
        }

        protected override void InitializeForm()
        {
            this.ModeChange(KindOfState.First);

            // These replace the designer defaults (KaikeiKbn, no "all" entry), so the
            // business-segment list with a "(設定なし)" entry is what the user sees.
            this.ucComboSegItem1.ActiveSegType = SegType.JigyoKbn;
            this.ucComboSegItem1.CanAllTotal = true;
            this.ucComboSegItem1.AllTotalString = "(設定なし)";
            this.ucComboSegItem1.ShowCode = true;
            this.ucComboSegItem1.FillComboData(true);
            // Runs after FillComboData so the entries exist to select from; setting it before the
            // fill would leave nothing selected. Zero means no segment was passed in by the
            // caller.
            this.ucComboSegItem1.SelectedValue = this._subSegId;
        }

        /// <summary>
        /// procedureName is matched literally, including the inner space. Any other name falls
        /// through and does nothing.
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate first so text still being edited in the focused box is committed before it
            // is read.
            this.Validate();
            switch (procedureName)
            {
                case "実 行":
                    {
                        // With no subscriber nothing can receive the entry, so confirm does
                        // nothing and the dialog stays open.
                        if (this.remarkAddResult == null)
                            break;
                        RemarkAddResultEventArgs e = new RemarkAddResultEventArgs();
                        // Either line alone is enough; only when both are empty is the user warned
                        // and kept in the dialog.
                        if (0 < gcTextBoxTekiyo1.Text.Length
                            || 0 < gcTextBoxTekiyo2.Text.Length)
                        {
                            e.tekiyo1 = gcTextBoxTekiyo1.Text;
                            e.tekiyo2 = gcTextBoxTekiyo2.Text;
                            e.yomi = gcTextBoxYomi.Text;
                            // With nothing selected, zero (no segment) is saved; otherwise the
                            // combo's value must be an int at this point.
                            e.subSegId = ucComboSegItem1.SelectedValue == null ? 0 : (int)ucComboSegItem1.SelectedValue;
                            // The handler runs before Close, so the caller gets the values while
                            // the dialog is still open.
                            this.remarkAddResult(this, e);
                            this.Close();
                        }
                        else
                        {
                            MessageDialog.ShowExclamation("摘要を入力して下さい。");
                            // Focus returns to the first line so the user can type at once without
                            // leaving the dialog.
                            gcTextBoxTekiyo1.Focus();
                        }
                    }
                    break;
                // Cancel closes without raising remarkAddResult, so the subscriber gets nothing.
                case "中 止":
                    this.Close();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components only holds designer-created parts, so it is released before the base form
            // tears down the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogTekiyoSave));
            this.gcTextBoxTekiyo1 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxTekiyo2 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxYomi = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.ucComboSegItem1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxYomi)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.ucComboSegItem1);
            this.gcContainerMain.Controls.Add(this.gcTextBoxYomi);
            this.gcContainerMain.Controls.Add(this.gcTextBoxTekiyo2);
            this.gcContainerMain.Controls.Add(this.gcTextBoxTekiyo1);
            this.gcContainerMain.Size = new System.Drawing.Size(449, 191);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBoxTekiyo1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBoxTekiyo2, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBoxYomi, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.ucComboSegItem1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 151);
            this.gcFunctionKey.Size = new System.Drawing.Size(449, 40);
            // 
            // gcTextBoxTekiyo1
            // 
            this.gcContainerMain.SetCaptionFormat(this.gcTextBoxTekiyo1, new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.Normal, GrapeCity.Win.Containers.CaptionOrientation.Normal, GrapeCity.Win.Common.TextWrapMode.None));
            this.gcContainerMain.SetCaptionText(this.gcTextBoxTekiyo1, "摘要");
            this.gcTextBoxTekiyo1.HighlightText = true;
            this.gcTextBoxTekiyo1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxTekiyo1.Location = new System.Drawing.Point(72, 12);
            this.gcTextBoxTekiyo1.MaxLength = 32;
            this.gcTextBoxTekiyo1.Name = "gcTextBoxTekiyo1";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxTekiyo1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.gcTextBoxTekiyo1.Size = new System.Drawing.Size(358, 29);
            this.gcTextBoxTekiyo1.TabIndex = 0;
            // 
            // gcTextBoxTekiyo2
            // 
            this.gcContainerMain.SetCaptionFormat(this.gcTextBoxTekiyo2, new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.Normal, GrapeCity.Win.Containers.CaptionOrientation.Normal, GrapeCity.Win.Common.TextWrapMode.None));
            this.gcTextBoxTekiyo2.HighlightText = true;
            this.gcTextBoxTekiyo2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxTekiyo2.Location = new System.Drawing.Point(72, 47);
            this.gcTextBoxTekiyo2.MaxLength = 32;
            this.gcTextBoxTekiyo2.Name = "gcTextBoxTekiyo2";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxTekiyo2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.gcTextBoxTekiyo2.Size = new System.Drawing.Size(358, 29);
            this.gcTextBoxTekiyo2.TabIndex = 1;
            // 
            // gcTextBoxYomi
            // 
            this.gcContainerMain.SetCaptionFormat(this.gcTextBoxYomi, new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Normal, GrapeCity.Win.Containers.CaptionOrientation.Normal, GrapeCity.Win.Common.TextWrapMode.None));
            this.gcContainerMain.SetCaptionText(this.gcTextBoxYomi, "よみ");
            this.gcTextBoxYomi.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxYomi.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcTextBoxYomi.Format = "N";
            this.gcTextBoxYomi.HighlightText = true;
            this.gcTextBoxYomi.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gcTextBoxYomi.Location = new System.Drawing.Point(72, 82);
            this.gcTextBoxYomi.MaxLength = 1;
            this.gcTextBoxYomi.Name = "gcTextBoxYomi";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxYomi, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.gcTextBoxYomi.Size = new System.Drawing.Size(31, 29);
            this.gcTextBoxYomi.TabIndex = 2;
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.KaikeiKbn;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.gcContainerMain.SetCaptionFormat(this.ucComboSegItem1, new GrapeCity.Win.Containers.CaptionFormat(60, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Normal, GrapeCity.Win.Containers.CaptionOrientation.Normal, GrapeCity.Win.Common.TextWrapMode.None));
            this.gcContainerMain.SetCaptionText(this.ucComboSegItem1, "事業区分");
            this.ucComboSegItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(72, 117);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItem1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.ucComboSegItem1.Size = new System.Drawing.Size(218, 26);
            this.ucComboSegItem1.TabIndex = 3;
            // 
            // DialogTekiyoSave
            // 
            this.ClientSize = new System.Drawing.Size(449, 191);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogTekiyoSave";
            this.Text = "摘要登録";
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxYomi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Ctl.UcComboSegItem ucComboSegItem1;
        private GcTextBox gcTextBoxTekiyo1;
        private GcTextBox gcTextBoxTekiyo2;
        /// <summary>
        /// The designer limits this box to one character with half-width katakana input, so yomi
        /// carries at most one character.
        /// </summary>
        private GcTextBox gcTextBoxYomi;
        private GcShortcut gcShortcut1;
    }

    /// <summary>
    /// Filled only on confirm. One of tekiyo1 or tekiyo2 may be empty but not both, and a subSegId
    /// of zero means no segment was chosen.
    /// </summary>
    public class RemarkAddResultEventArgs : EventArgs
    {
        public string tekiyo1;
        public string tekiyo2;
        public string yomi;
        public int subSegId;
    }
}
