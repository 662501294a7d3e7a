using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.UserCtrl
{
    public class UcDBName : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
    {

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource BindingSource;
        private GrapeCity.Win.Editors.GcTextBox gcTextDBName;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        public GrapeCity.Win.Editors.SymbolButton smblBtn;

        /// <summary>
        /// データベース名が選択されたときに発生します。
        /// </summary>
        public event EventHandler SearchSelected;

        public delegate void SelectedDbEventHandler(object sender, SelectedDBEventArgs e);

        // データベース名
        /// <summary>
        /// データベース名の取得、または設定をします。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string DBName
        {
            get
            {
                return WELSAVO.DB.Nz.Replace(this.gcTextDBName.Text, "").ToString();
            }
            set
            {
                this.gcTextDBName.Text = WELSAVO.DB.Nz.Replace(value, "").ToString();
            }
        }

        public UcDBName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// データベース名の検索画面を表示します。
        /// </summary>
        private void SearchForm()
        {
            using (FormSearchDBName formSearch = FormSearchBase.createSearchDBName())
            {
                formSearch.dbSelected += new FormSearchDBName.SelectedDBEventHandler(formSearch_DBNameSelected);

                formSearch.ShowDialog(this);
            }
        }

        #region  ISupportInitializeを実装
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {

        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            if (!Configuration.IsDesignMode)
            {

            }
        }
        #endregion


        #region  コントローラのイベントハンドラ

        private void smblBtn_Click(object sender, System.EventArgs e)
        {
            this.SearchForm();
        }

        private void gcTextDBName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Space)) {
                this.SearchForm();
            }
        }

        private void formSearch_DBNameSelected(object sender, SelectedDBEventArgs e)
        {
            this.gcTextDBName.Text = e.DBName;

            // -----　カーソルを次に移動 ( かならず最後に記述 )
            SendKeys.Send("{TAB}");

            // -----　データベース名が選択されたとき
            if (SearchSelected != null)
                SearchSelected(this, EventArgs.Empty);
        }

        private void UcDBName_Resize(object sender, EventArgs e)
        {
            this.gcTextDBName.Size = new Size(this.Size.Width - this.gcTextDBName.Location.X, this.Size.Height);
        }
        #endregion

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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gcTextDBName = new GrapeCity.Win.Editors.GcTextBox(components);
            smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            BindingSource = new System.Windows.Forms.BindingSource(components);
            gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(components);
            ((System.ComponentModel.ISupportInitialize)(gcTextDBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BindingSource).BeginInit();
            SuspendLayout();
            // 
            // gcTextDBName
            // 
            gcTextDBName.AcceptsCrLf = GrapeCity.Win.Editors.CrLfMode.Cut;
            gcTextDBName.BackColor = System.Drawing.Color.White;
            gcTextDBName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gcTextDBName.DropDown.AllowDrop = false;
            gcTextDBName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
            gcTextDBName.HighlightText = true;
            gcTextDBName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            gcTextDBName.Location = new Point(0, 0);
            gcTextDBName.Name = "gcTextDBName";
            gcShortcut1.SetShortcuts(gcTextDBName, new GrapeCity.Win.Editors.ShortcutCollection(new Keys[] { Keys.Return, Keys.Down, Keys.Up }, new object[] { gcShortcut1, gcShortcut1, gcShortcut1 }, new string[] { "NextControl", "NextControl", "PreviousControl" }));
            gcTextDBName.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] { smblBtn });
            gcTextDBName.Size = new Size(300, 36);
            gcTextDBName.TabIndex = 0;
            gcTextDBName.KeyDown += new KeyEventHandler(gcTextDBName_KeyDown);
            // 
            // smblBtn
            // 
            smblBtn.ButtonWidth = 25;
            smblBtn.Name = "smblBtn";
            smblBtn.Click += new EventHandler(smblBtn_Click);
            // 
            // UcDBName
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(gcTextDBName);
            Font = new Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
            Margin = new Padding(3, 4, 3, 4);
            Name = "UcDBName";
            Size = new Size(300, 36);
            Resize += new EventHandler(UcDBName_Resize);
            ((System.ComponentModel.ISupportInitialize)(gcTextDBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)BindingSource).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
