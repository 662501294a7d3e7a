/*
 * Edits the authority level of each menu item and saves it. MenuInfo rows are loaded into a
 * DataSet and shown in a multi-row grid, and a text box and an authority combo are bound to the
 * current row. Function-key captions drive the flow: 修正 moves focus for editing, 登録 checks,
 * confirms, saves and reloads, and 中止 confirms and then reloads. InitializeForm must succeed
 * first: it needs authority items, marks this process and the authority master maintenance as in
 * use, and gives the grid's authority cell the combo's list. FormClosing clears those marks.
 */
using System;
using System.Data;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// 権限付与マスタ
    /// </summary>
    public partial class FormMasMenuItem: FormMasterMentBase
    {
        #region 変数・デリゲート

        // 使用中フォーム取得用
        private string[] _ControlProcName;

        #endregion


        #region プロパティ

        /// <summary>
        /// ファンクションキー処理クラス　取得
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                // A new FkeyMasterMenuItem is built on every read, so no key-handler state carries
                // over between reads.
                return new FkeyMasterMenuItem();
            }
        }

        #endregion


        #region コンストラクタ

        public FormMasMenuItem()
        {
            InitializeComponent();
        }

        #endregion


        #region オーバーライド メソッド

        /// <summary>
        /// 各種設定
        /// </summary>
        protected override void InitializeForm()
        {
            // ProcName is set before it is copied into _ControlProcName below.
            ProcName = "権限付与";

            // An empty combo means there are no authority master rows, so the form closes and
            // skips the in-use marking and the data load.
            if (ucComboAuthority.Items.Count == 0)
            {
                MessageDialog.ShowExclamation("権限マスタが設定されていません。先に設定を行って下さい。");
                this.Close();
                return;
            }

            //使用中チェック
            _ControlProcName = new string[] { this.ProcName, "権限マスタメンテ" };
            // On failure the method returns before the grid is set up or any data is loaded.
            if (!this.UseFlgOnZ(_ControlProcName))
            {
                return;
            }
            // 権限コンボ
            var template = gcMultiRow.Template;
            // The template's cell is changed and then the template is assigned back below, so the
            // grid applies the edited cell.
            var authorityCombo = ((GrapeCity.Win.MultiRow.Section)template.Row).Cells["comboBoxCellAuthority"] as GrapeCity.Win.MultiRow.ComboBoxCell;
            GcMultiRowMethods.SetAuthorityCombo(authorityCombo);
            // The grid cell and the bound combo share one list source, so both offer the same
            // authority choices.
            authorityCombo.DataSource = ucComboAuthority.DataSource;
            gcMultiRow.Template = template;

            this.AlterMode(MoveModeType.Init);
        }

        /// <summary>
        /// モード別処理分け
        /// </summary>
        protected override void AlterMode(MoveModeType Mode)
        {
            // ファンクションキーモード変更
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    // 入力欄を離れる時の書き戻し（Mono では変更のない値も行に書く）は読み込み前の行で済ませる
                    gcMultiRow.Focus();
                    // リフレッシュ
                    menuItemTableAdapter.Fill(dsWELSAVO_SYS_CFG.MenuInfo);
                    break;
                case MoveModeType.Revise:
                    gcTextBoxContext.Focus();
                    break;
            }
        }

        /// <summary>
        /// FKeyClick
        /// </summary>
        /// <param name="stKeyCaption">ボタンキャプション</param>
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                case "修\u3000正":
                    // Revise mode is entered only when the grid has at least one row.
                    if (gcMultiRow.RowCount <= 0)
                        break;
                    this.AlterMode(MoveModeType.Revise);
                    break;
                case "登\u3000録":
                    // Short-circuit order: the question appears only if Check passes. A failed
                    // Save skips the reload, so the edits stay on screen.
                    if (Check() && MessageDialog.ShowQuestion("更新を行います。宜しいですか？") == true)
                    {
                        if (Save())
                        {
                            this.AlterMode(MoveModeType.Init);
                        }
                    }
                    break;
                case "中\u3000止":
                    // The table is reloaded only when Cancel returns true.
                    if (Cancel() == true)
                    {
                        this.AlterMode(MoveModeType.Init);
                    }
                    break;
                case "終\u3000了":
                    // Close closes the form without running Cancel, so unsaved edits are dropped
                    // without a prompt.
                    this.Close();
                    break;
            }
        }

        #endregion


        #region メソッド

        /// <summary>
        /// 編集中止
        /// </summary>
        /// <returns>True：中止 False：続行</returns>
        private bool Cancel()
        {
            // In New mode the discard question is asked whether or not anything changed.
            if (MoveMode == MoveModeType.New)
            {
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    return false;
                }
                return true;
            }

            // Validate and EndEdit push the in-progress edit into its row, so the ModifiedCurrent
            // query sees it.
            Validate();
            bindingSource.EndEdit();


            // An empty filter and sort return every row in the given state. For example, one
            // edited row gives a length of 1, and the question is shown.
            if (dsWELSAVO_SYS_CFG.MenuInfo.Select("", "", DataViewRowState.ModifiedCurrent).Length > 0 &&
                !MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チェック
        /// </summary>
        /// <returns>True：正常 False：エラーあり</returns>
        private bool Check()
        {
            // Only the combo's value for the current row is checked.
            if (this.ucComboAuthority.SelectedValue == null)
            {
                MessageDialog.ShowExclamation("権限を選択して下さい。");
                this.ucComboAuthority.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns>True：正常 False：エラーあり</returns>
        private bool Save()
        {
            // Pending edits are committed to the rows before the state queries below.
            ValidateChildren();
            bindingSource.EndEdit();

            try
            {
                DataRow[] rows;
                using (TransactionScope ts = new TransactionScope())
                {

                    //クエリ開始
                    menuItemTableAdapter.Connection.Open();

                    //削除処理
                    rows = dsWELSAVO_SYS_CFG.MenuInfo.Select("", "", DataViewRowState.Deleted);
                    // Rows are written in the order deletes, then adds, then changes, and Update
                    // is called only when a set is non-empty.
                    if (rows.Length > 0)
                    {
                        menuItemTableAdapter.Update(rows);
                    }

                    //新規追加分
                    rows = dsWELSAVO_SYS_CFG.MenuInfo.Select("", "", DataViewRowState.Added);
                    if (rows.Length > 0)
                    {
                        menuItemTableAdapter.Update(rows);
                    }
                    //変更処理
                    rows = dsWELSAVO_SYS_CFG.MenuInfo.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (rows.Length > 0)
                    {
                        menuItemTableAdapter.Update(rows);
                    }

                    //クエリ終了

                    //トランザクション処理終了
                    ts.Complete();
                }
                // The connection is closed after the scope has been disposed.
                menuItemTableAdapter.Connection.Close();

                return true;
            }
            catch (Exception ex)
            {
                menuItemTableAdapter.Connection.Close();
                // The exception text is shown on a new line under the failure message.
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }

        }
        #endregion

        #region イベント

        /// <summary>
        /// フォームクローズイベント
        /// </summary>
        private void FormMasMenuItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This releases the same two process names that were marked in InitializeForm.
            this.UseFlgOffZ(_ControlProcName);
        }

        #endregion

    }
}
