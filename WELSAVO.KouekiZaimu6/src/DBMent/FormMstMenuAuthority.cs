/*
 * Lets a user view and edit the permission level stored in each MenuInfo row, with the MAuthority
 * rows shown alongside for reference. InitializeForm fills both tables of one DataSet, filters the
 * menu rows and puts the screen in First mode, where the menu grid is in Display view.
 * ActionFnKeyPress dispatches on the procedure name: 修正 switches to Modify mode and Row view, 登録
 * runs Save, which calls Check and then SaveData, and 中止 offers to save or discard modified rows.
 * Saving commits pending grid edits with Validate and EndEdit first, then writes only modified
 * MenuInfo rows inside one TransactionScope.
 */
using WELSAVO.KouekiZaimu6.Common;
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;
using System.Windows.Forms;
using System.ComponentModel;
using System.Transactions;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// Screen that sets the permission level each menu function needs. The MAuthority grid lists
    /// the available levels for reference only.
    /// </summary>
    public class FormMstMenuAuthority : WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.FormBase
    {
        #region IFunctionKey 実装

        /// <summary>
        /// A new function-key definition object is returned on every read of this property.
        /// </summary>
        protected override UIBaseFormAcademicFee.IFunctionKey myFkey
        {
            get
            {
                return new UIBaseFormAcademicFee.FunctionKeyMstOnlyModify();
            }
        }
        #endregion IFunctionKey 実装

        #region コンストラクタ
        /// <summary>
        /// The constructor only builds the controls and bindings; no table is filled until
        /// InitializeForm runs.
        /// </summary>
        public FormMstMenuAuthority()
        {
            InitializeComponent();
        }
        #endregion コンストラクタ

        #region フォーム初期化
        /// <summary>
        /// フォーム初期化
        /// </summary>
        protected override void InitializeForm()
        {
            //マルチロウ
            this.gcMultiRowMenu.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystroke;
            // The existing Enter binding is removed first so the key is bound only to the action
            // registered next.
            this.gcMultiRowMenu.ShortcutKeyManager.Unregister(Keys.Return);
            // Enter moves through the cells and, after the last one, moves on to the next control.
            this.gcMultiRowMenu.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCellThenControl, Keys.Return);

            // The permission list is display-only and is never saved.
            this.gcMultiRowAuthority.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Display;

            //画面モード
            this.ModeChange(UIBaseFormAcademicFee.KindOfState.First);

            //データ取得
            this.menuInfoTableAdapter.Fill(this.dsWELSAVO_COMMON.MenuInfo);
            // Both adapters have ClearBeforeFill set, so when InitializeForm runs again after a
            // save the rows are replaced rather than appended, and any pending edits are dropped
            // with them.
            this.authorityTableAdapter.Fill(this.dsWELSAVO_COMMON.MAuthority);

            // Only rows with TabID of 10 or more and a non-empty MenuName are shown and edited.
            this.menuInfoBindingSource.Filter = "10 <= TabID AND MenuName <> ''";
        }
        #endregion フォーム初期化

        #region ファンクションキー押下時のアクション
        /// <summary>
        /// ファンクションキー押下時のアクション
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits the cell being edited, so the 中止 branch below can see that row as
            // modified.
            this.Validate();
            // An EndEdit error is only logged here so the function keys still respond. SaveData
            // repeats EndEdit and shows the error to the user.
            try
            {
                this.menuInfoBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            // A procedure name matching none of the cases does nothing.
            switch (procedureName)
            {
                // 登録
                case "登 録":
                    // Answering no leaves the edits pending and the screen in its current mode.
                    if (MessageDialog.ShowQuestion("表示中のデータを登録します。よろしいですか？"))
                    {
                        if (this.Save())
                        {
                            // When not in Selected mode Save has already switched to First, so
                            // this call repeats that state.
                            this.ModeChange(UIBaseFormAcademicFee.KindOfState.First);
                            // The form is reinitialised after a save, reloading both tables from
                            // the database and putting the screen back in First mode.
                            this.InitializeForm();
                        }
                    }
                    break;
                // 修正
                case "修 正":
                    // Modify puts the menu grid in Row view and moves focus to it, which is the
                    // only way this screen starts editing.
                    this.ModeChange(UIBaseFormAcademicFee.KindOfState.Modify);
                    break;
                // 中止
                case "中 止":
                    // Only modified rows are checked, because the grid cannot add or delete rows.
                    if (this.dsWELSAVO_COMMON.MenuInfo.Select("", "", DataViewRowState.ModifiedCurrent).Length > 0)
                    {
                        if (MessageDialog.ShowQuestion("表示のデータを保存しますか？"))
                        {
                            // The result of Save is not checked. The screen returns to First mode
                            // whether or not the save succeeded.
                            this.Save();
                        }
                        else
                        {
                            // Declining the save throws away every unsaved edit in MenuInfo.
                            this.dsWELSAVO_COMMON.MenuInfo.RejectChanges();
                        }
                    }
                    // Whichever branch ran, the screen ends in First mode with the menu grid back
                    // in Display view.
                    this.ModeChange(UIBaseFormAcademicFee.KindOfState.First);
                    break;
                // 閉じる
                case "閉じる":
                    this.Close();
                    break;
            }
        }
        #endregion ファンクションキー押下時のアクション

        #region 画面状態切替
        /// <summary>
        /// 画面状態切替
        /// </summary>
        /// <param name="state"></param>
        protected override void ModeChange(UIBaseFormAcademicFee.KindOfState state)
        {
            // The base form's mode handling runs first; the label and grid settings below are
            // applied on top of it.
            base.ModeChange(state);
            switch (state)
            {
                // 起動時
                case UIBaseFormAcademicFee.KindOfState.First:
                    // In First mode the mode label is blank, the guide telling the user to press
                    // F2 is enabled and the menu grid shows rows in Display view.
                    this.lblMode.Text = string.Empty;
                    this.lblReviseStartGuide.Enabled = true;

                    //マルチロウ
                    this.gcMultiRowMenu.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Display;
                    break;
                // 修正
                case UIBaseFormAcademicFee.KindOfState.Modify:
                    // The guide label is disabled while editing, and lblMode shows the 修正 caption.
                    this.lblMode.Text = "修正";
                    this.lblReviseStartGuide.Enabled = false;

                    //マルチロウ
                    this.gcMultiRowMenu.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Row;
                    // フォーカス移動
                    this.gcMultiRowMenu.Focus();
                    break;
            }
        }
        #endregion 画面状態切替

        #region 登録
        /// <summary>
        /// 登録
        /// </summary>
        private bool Save()
        {
            // Check runs before any database work, so a false result shows an error and writes
            // nothing.
            if (!this.Check())
            {
                MessageDialog.ShowError("入力に不備があります");
                return false;
            }
            // SaveData shows its own message on failure, so this method only reports success.
            if (this.SaveData())
            {
                MessageDialog.ShowInformation("データを保存しました。");
                // In Selected mode the screen closes after saving; otherwise it stays open in
                // First mode.
                if (this.Mode == UIBaseFormAcademicFee.KindOfState.Selected)
                {
                    // The form closes in Selected mode, and true is still returned to the caller.
                    this.Close();
                    return true;
                }
                else
                {
                    this.ModeChange(UIBaseFormAcademicFee.KindOfState.First);
                    return true;
                }
            }
            // Reached when SaveData failed; its error message has already been shown.
            return false;
        }
        #endregion

        #region 入力不備チェック
        /// <summary>
        /// 登録時の入力不備チェック
        /// </summary>
        private bool Check()
        {
            return true;
        }

        #endregion

        #region 登録データ作成
        /// <summary>
        /// 入力データを登録データに反映します。
        /// </summary>
        private bool SaveData()
        {
            // EndEdit is repeated here and, unlike in ActionFnKeyPress, a failure is shown to the
            // user and stops the save before the transaction starts.
            this.Validate();
            try
            {
                this.menuInfoBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Common.MessageDialog.ShowError(ex.Message);
                return false;
            }

            try
            {
                DataRow[] drs;
                //複数テーブル更新があるためトランザクション
                using (TransactionScope tran = new TransactionScope())
                {
                    // Update leaves a connection it finds open still open, so the connection is
                    // closed explicitly once the scope has ended.
                    this.menuInfoTableAdapter.Connection.Open();
                    //変更
                    drs = this.dsWELSAVO_COMMON.MenuInfo.Select("", "", DataViewRowState.ModifiedCurrent);
                    // Only ModifiedCurrent rows are written, because the menu grid allows neither
                    // adding nor deleting rows.
                    if (drs.Length > 0) this.menuInfoTableAdapter.Update(drs);

                    // Without Complete, disposing the scope rolls back the update.
                    tran.Complete();
                }
                this.menuInfoTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                // An exception skips the Close inside the scope, so the connection is closed here.
                // The unsaved edits stay in the DataSet so the user can retry.
                this.menuInfoTableAdapter.Connection.Close();
                MessageDialog.ShowExclamation("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }
        #endregion 登録データ作成

        /// <summary>
        /// components owns the two binding sources created with it, so disposing it disposes them
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Both grids bind through binding sources to tables of the same DataSet, menu rows to
        /// MenuInfo and permission rows to MAuthority; the lblMode text set here is replaced by
        /// ModeChange.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMstMenuAuthority));
            this.panelCommands = new System.Windows.Forms.Panel();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.lblMode = new System.Windows.Forms.Label();
            this.gcMultiRowMenu = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.menuInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsWELSAVO_COMMON = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.tplMstMenuAuthority = new WELSAVO.KouekiZaimu6.Tpl.TplMstMenuAuthority();
            this.gcMultiRowAuthority = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.authorityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tplMstAuthority = new WELSAVO.KouekiZaimu6.Tpl.TplMstAuthority();
            this.lblName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblReviseStartGuide = new System.Windows.Forms.Label();
            this.menuInfoTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MenuInfoTableAdapter();
            this.authorityTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MAuthorityTableAdapter();
            this.gcContainerMain.SuspendLayout();
            this.panelCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_COMMON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowAuthority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.label1);
            this.gcContainerMain.Controls.Add(this.lblReviseStartGuide);
            this.gcContainerMain.Controls.Add(this.lblName);
            this.gcContainerMain.Controls.Add(this.gcMultiRowAuthority);
            this.gcContainerMain.Controls.Add(this.gcMultiRowMenu);
            this.gcContainerMain.Controls.Add(this.panelCommands);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.panelCommands, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowMenu, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowAuthority, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.lblName, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.lblReviseStartGuide, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label1, 0);
            // 
            // panelCommands
            // 
            this.panelCommands.BackColor = System.Drawing.Color.Green;
            this.panelCommands.Controls.Add(this.linkLabelHelp);
            this.panelCommands.Controls.Add(this.lblMode);
            this.panelCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCommands.Location = new System.Drawing.Point(0, 0);
            this.panelCommands.Name = "panelCommands";
            this.panelCommands.Size = new System.Drawing.Size(1004, 27);
            this.panelCommands.TabIndex = 3;
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.LinkColor = System.Drawing.Color.White;
            this.linkLabelHelp.Location = new System.Drawing.Point(967, 7);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(55, 23);
            this.linkLabelHelp.TabIndex = 1;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "ヘルプ";
            this.linkLabelHelp.Visible = false;
            // 
            // lblMode
            // 
            this.lblMode.BackColor = System.Drawing.Color.DarkGray;
            this.lblMode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(-2, 0);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(178, 27);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "新　規　登　録";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcMultiRowMenu
            // 
            this.gcMultiRowMenu.AllowUserToAddRows = false;
            this.gcMultiRowMenu.AllowUserToDeleteRows = false;
            this.gcMultiRowMenu.AllowUserToResize = false;
            this.gcMultiRowMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gcMultiRowMenu.DataSource = this.menuInfoBindingSource;
            this.gcMultiRowMenu.Location = new System.Drawing.Point(12, 90);
            this.gcMultiRowMenu.MultiSelect = false;
            this.gcMultiRowMenu.Name = "gcMultiRowMenu";
            this.gcMultiRowMenu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRowMenu.Size = new System.Drawing.Size(388, 527);
            this.gcMultiRowMenu.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowMenu.TabIndex = 7;
            this.gcMultiRowMenu.Template = this.tplMstMenuAuthority;
            this.gcMultiRowMenu.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Row;
            // 
            // menuInfoBindingSource
            // 
            this.menuInfoBindingSource.DataMember = "MenuInfo";
            this.menuInfoBindingSource.DataSource = this.dsWELSAVO_COMMON;
            // 
            // dsWELSAVO_COMMON
            // 
            this.dsWELSAVO_COMMON.DataSetName = "DsWELSAVO_COMMON";
            this.dsWELSAVO_COMMON.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gcMultiRowAuthority
            // 
            this.gcMultiRowAuthority.AllowUserToAddRows = false;
            this.gcMultiRowAuthority.AllowUserToDeleteRows = false;
            this.gcMultiRowAuthority.AllowUserToResize = false;
            this.gcMultiRowAuthority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gcMultiRowAuthority.DataSource = this.authorityBindingSource;
            this.gcMultiRowAuthority.Location = new System.Drawing.Point(513, 448);
            this.gcMultiRowAuthority.MultiSelect = false;
            this.gcMultiRowAuthority.Name = "gcMultiRowAuthority";
            this.gcMultiRowAuthority.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRowAuthority.Size = new System.Drawing.Size(473, 169);
            this.gcMultiRowAuthority.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowAuthority.TabIndex = 8;
            this.gcMultiRowAuthority.Template = this.tplMstAuthority;
            this.gcMultiRowAuthority.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Row;
            // 
            // authorityBindingSource
            // 
            this.authorityBindingSource.DataMember = "MAuthority";
            this.authorityBindingSource.DataSource = this.dsWELSAVO_COMMON;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName.Location = new System.Drawing.Point(508, 420);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(131, 25);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "権限種類一覧：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(406, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(669, 150);
            this.label1.TabIndex = 9;
            this.label1.Text = "※下の権限種類一覧を参照し、権限レベルを設定して下さい。\r\nログインしているユーザに" +
    "設定されている権限の権限レベル以下の\r\n機能のみ使用可能となります。\r\n（例）\r\n①請求FD作成の権限レベルを2" +
    "とした場合、権限レベル1のユーザは使用できません。\r\n②学生情報の権限レベルを1とした場合、権限レベル1以上のユ" +
    "ーザが使用できます。";
            // 
            // lblReviseStartGuide
            // 
            this.lblReviseStartGuide.AutoSize = true;
            this.lblReviseStartGuide.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblReviseStartGuide.Location = new System.Drawing.Point(12, 42);
            this.lblReviseStartGuide.Name = "lblReviseStartGuide";
            this.lblReviseStartGuide.Size = new System.Drawing.Size(453, 25);
            this.lblReviseStartGuide.TabIndex = 9;
            this.lblReviseStartGuide.Text = "修正を開始するには「F2 修 正」をクリックして下さい。";
            // 
            // menuInfoTableAdapter
            // 
            this.menuInfoTableAdapter.ClearBeforeFill = true;
            // 
            // authorityTableAdapter
            // 
            this.authorityTableAdapter.ClearBeforeFill = true;
            // 
            // FormMstMenuAuthority
            // 
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMstMenuAuthority";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            this.panelCommands.ResumeLayout(false);
            this.panelCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_COMMON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowAuthority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Windows フォーム デザイナで生成されたコード
        #region 変数

        private IContainer components;
        protected Panel panelCommands;
        private LinkLabel linkLabelHelp;
        /// <summary>
        /// Its text is set by ModeChange: blank in First mode and 修正 in Modify mode.
        /// </summary>
        protected Label lblMode;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowMenu;
        private WELSAVO.KouekiZaimu6.Tpl.TplMstMenuAuthority tplMstMenuAuthority;
        private BindingSource menuInfoBindingSource;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowAuthority;
        private WELSAVO.KouekiZaimu6.Tpl.TplMstAuthority tplMstAuthority;
        private Label lblName;
        private BindingSource authorityBindingSource;
        private Label label1;
        /// <summary>
        /// Enabled only in First mode, when the user must press the modify key to begin editing.
        /// </summary>
        private Label lblReviseStartGuide;
        /// <summary>
        /// Holds both the MenuInfo and the MAuthority table, and both binding sources read from it.
        /// </summary>
        private DsWELSAVO_SYS_CFG dsWELSAVO_COMMON;
        /// <summary>
        /// Fills MenuInfo and writes modified rows back in SaveData.
        /// </summary>
        private MenuInfoTableAdapter menuInfoTableAdapter;
        /// <summary>
        /// Only used to fill MAuthority; its rows are never written back.
        /// </summary>
        private MAuthorityTableAdapter authorityTableAdapter;
        #endregion 変数
    }
}
