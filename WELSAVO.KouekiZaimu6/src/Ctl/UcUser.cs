/*
 * Pairs a login ID entry box with a read-only name box and resolves the name from the LoginUser
 * table of a typed dataset. The ID is set by typing, or by a lookup dialog opened with the side
 * button or Space. Each change resolves the name through LoginUserID and raises ValueChanged with
 * the ID text. A non-empty ID that matches no user shows "ERR", and Validating then keeps focus in
 * the box. The table is loaded by fill, which EndInit calls once at run time when it is empty.
 */
namespace WELSAVO.KouekiZaimu6.Ctl
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using WELSAVO.KouekiZaimu6.Data;
    using WELSAVO.KouekiZaimu6.Event;
    using WELSAVO.DB;
    using WELSAVO.KouekiZaimu6.Search;
    using GrapeCity.Win.Editors;

    public partial class UcUser : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
    {
        //	データイベント
        public new event System.EventHandler SearchSelected;

        //	CD値変更イベント
        public delegate void SelectedCdEventHandler(object sender, SelectedLoginIdEventArgs e);
        /// <summary>
        /// Raised with the current ID text after each text change and after a lookup selection; the
        /// text may be empty or match no user.
        /// </summary>
        public new event SelectedCdEventHandler ValueChanged;

        #region 投影プロパティ

        /// <summary>
        /// LoginID値を返す
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string LoginID
        {
            get { return this.gcTextLoginID.Text; }
            set { this.gcTextLoginID.Text = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Bindable(true)]
        public int LoginUserID
        {
            get
            {
                try
                {
                    // First throws when no row has this LoginID, for example an empty or mistyped
                    // ID, and the catch turns that into 0, so 0 means no match.
                    return this.dsWELSAVO_SYS_CFG.LoginUser.Where(x => x.LoginID == this.LoginID).First().UserID;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return 0;
                }
            }
            set
            {
                // When several rows share the UserID, Max takes the greatest LoginID by string
                // comparison. Either assignment fires TextChanged, which refreshes the name and
                // raises ValueChanged.
                if (this.dsWELSAVO_SYS_CFG.LoginUser.Where(x => x.UserID == value).Any())
                    this.gcTextLoginID.Text = this.dsWELSAVO_SYS_CFG.LoginUser.Where(x => x.UserID == value).Max(x => x.LoginID);
                else
                    this.gcTextLoginID.Text = string.Empty;
            }
        }
        /// <summary>
        /// UserName値を返す
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Bindable(true)]
        public new string UserName
        {
            get { return Nz.Replace(this.gcTxtName.Text, string.Empty).ToString(); }
            set { this.gcTxtName.Text = value; }
        }


        #endregion 投影プロパティ

        public UcUser()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// ユーザー名の値を更新
        /// </summary>
        private void updateName()
        {
            var dr = this.dsWELSAVO_SYS_CFG.LoginUser.Where(x => x.UserID == this.LoginUserID).Select(x => x.UserName);

            this.gcTxtName.Text = string.Empty;
            // Each match overwrites the last, so with several rows the last name wins.
            foreach (string row in dr)
            {
                this.gcTxtName.Text = row;
            }
            // For example, the ID "x9" with no matching row gives LoginUserID 0; unless some row
            // has UserID 0, the name stays empty and becomes "ERR". An empty ID shows no name.
            if (this.gcTxtName.Text == string.Empty && this.gcTextLoginID.Text.ToString().Length > 0)
            {
                this.gcTxtName.Text = "ERR";
            }
        }

        /// <summary>
        /// ログインユーザーテーブルを読み込む
        /// </summary>
        public void fill()
        {
            // A new adapter replaces the designer's instance before it fills LoginUser, the table
            // that every lookup in this control reads.
            this.loginUserTableAdapter = new global::WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter();
            loginUserTableAdapter.Fill(this.dsWELSAVO_SYS_CFG.LoginUser);
        }


        /// <summary>
        /// 検索画面を開く
        /// 入力変更イベントを一時的に解除して検索画面を開く
        /// </summary>
        private void SearchForm()
        {
            // This handler is detached so that setting the text in formSearch_CDSelected does not
            // also run it; that method raises ValueChanged itself, so the event fires once per
            // selection.
            this.gcTextLoginID.TextChanged -= new EventHandler(this.gcTextLoginID_TextChanged);
            using (var formSearch = Search.FormSearchBase.createSearchLoginUser())
            {
                formSearch.loginIdSelected += new FormSearchBase.SelectedLoginIdEventHandler(this.formSearch_CDSelected);
                formSearch.ShowDialog(this);
            }
            this.gcTextLoginID.TextChanged += new EventHandler(this.gcTextLoginID_TextChanged);
        }
        #region ISupportInitialize メンバー

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // The table is loaded only once, at run time, and only when it is still empty as a
            // host's initialization ends.
            if (!Configuration.IsDesignMode && dsWELSAVO_SYS_CFG.LoginUser.Count == 0)
            {
                this.fill();
            }
        }

        #endregion

        private void smblBtn_Click(object sender, EventArgs e)
        {
            this.SearchForm();
        }

        private void gcTextLoginID_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Space opens the lookup.
            if (e.KeyData == Keys.Space)
            {
                this.SearchForm();
            }
        }

        /// <summary>
        /// 検索フォームで選択された場合に処理を行う
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント</param>
        private void formSearch_CDSelected(object sender, SelectedLoginIdEventArgs e)
        {
            this.gcTextLoginID.Text = e.ID;
            this.updateName();

            // The queued Tab moves focus on; leaving the login box runs Validating, which keeps
            // focus there while the name shows "ERR".
            SendKeys.Send("{TAB}");

            if (this.ValueChanged != null)
            {
                var arg = new SelectedLoginIdEventArgs();
                arg.ID = this.gcTextLoginID.Text;
                ValueChanged(this, arg);
            }

            // SearchSelected is raised after ValueChanged, and only for a lookup selection, not
            // for typing.
            if (SearchSelected != null) SearchSelected(this, System.EventArgs.Empty);      
        }

        private void gcTextLoginID_TextChanged(object sender, EventArgs e)
        {

            this.updateName();

            if (this.ValueChanged != null)
            {
                var arg = new SelectedLoginIdEventArgs();
                arg.ID = this.gcTextLoginID.Text;
                ValueChanged(this, arg);
            }
        }

        private void gcTextLoginID_Validating(object sender, CancelEventArgs e)
        {
            if (this.gcTxtName.Text == "ERR")
            {
                // Focus stays in the login box until the ID resolves to a user or is cleared.
                e.Cancel = true;
            }
        }
    }
}
