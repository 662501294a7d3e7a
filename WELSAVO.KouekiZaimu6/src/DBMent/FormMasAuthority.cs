/*
 * Maintains the MAuthority table of authority levels and names through a grid and two bound
 * editors, with function keys driving add, revise, save, delete, cancel and close. Each key
 * caption goes to FKeyClicked, which switches screen mode through AlterMode and runs Check, IsUse,
 * Save or Cancel in a set order before returning to the Init mode that reloads the table. Save
 * writes deleted, added and modified rows in one transaction. InitializeForm passes three process
 * names to UseFlgOnZ and stops before loading if it returns false; the FormClosing handler passes
 * the same names to UseFlgOffZ.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Fkey;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormMasAuthority : FormMasterMentBase
    {
        /// <summary>
        /// Process names handed to both UseFlgOnZ and UseFlgOffZ; set in InitializeForm, so both
        /// calls see the same three names.
        /// </summary>
        string[] _ControlProcName;

        /// <summary>
        /// Fキーの種類
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                // A new FkeyMasterMent is created on every read of this property.
                return new FkeyMasterMent();
            }
        }

        public FormMasAuthority()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        protected override void InitializeForm()
        {
            ProcName = "権限マスタメンテ";
            // The array holds this screen's name plus two other process names, so all three are
            // checked together.
            _ControlProcName = new string[] { ProcName, "権限付与", "ユーザマスタメンテ" };

            //起動中なら、処理しない
            if (!UseFlgOnZ(_ControlProcName))
            {
                // Returning here skips AlterMode(Init), so the table is never loaded for this
                // form.
                return;
            }

            // 最初のモード
            AlterMode(MoveModeType.Init);
        }

        /// <summary>
        /// 画面モード変更
        /// </summary>
        /// <param name="Mode">Moveクラス.Modeプロパティ</param>
        protected override void AlterMode(MoveModeType Mode)
        {
            // The base mode change runs first; the cases below then adjust only this screen's
            // editors.
            base.AlterMode(Mode);

            // Init refills MAuthority, and the adapter is set to clear before filling, so any
            // unsaved row states are dropped; Cancel and a failed delete rely on this reload to
            // reset the data.
            switch (Mode)
            {
                // 初期モード
                case MoveModeType.Init:

                    // グリッドのインデックスを変更していると、アクティブ行が変わるので、"権限レベル"の修正を可能にしておく
                    gcNumberLevel.Enabled = true;

                    // カーソルを決められた位置へ設定
                    // 入力欄を離れる時の書き戻し（Mono では変更のない値も行に書く）は読み込み前の行で済ませる
                    gcMultiRow.Focus();

                    // データの読込
                    mAuthorityTableAdapter.Fill(dsWELSAVO_SYS_CFG.MAuthority);
                    break;

                // 新規追加しようとした時
                case MoveModeType.New:

                    // AddNew returns the blank row; IndexOf finds its position and setting
                    // Position makes the bound editors show that row.
                    bindingSource.Position = bindingSource.IndexOf(bindingSource.AddNew());

                    // カーソルを権限レベルの位置へ設定
                    gcNumberLevel.Focus();

                    break;

                // 行が選択された時
                case MoveModeType.Revise:

                    // 権限レベルは主キーなので、通常では修正させない
                    gcNumberLevel.Enabled = false;

                    // 名称にカーソルを移動する
                    gcTextBoxName.Focus();

                    break;
            }
        }

        // Fキーのイベントを実装するメソッド
        protected override void FKeyClicked(string stKeyCaption)
        {

            // Captions are compared as exact strings, including the full-width space in
            // two-character labels; an unmatched caption does nothing.
            switch (stKeyCaption)
            {
                // *** 追加ボタン ***
                case "追　加":

                    this.AlterMode(MoveModeType.New);

                    break;

                // *** 修正ボタン ***
                case "修　正":

                    // データがあれば
                    if (0 < gcMultiRow.RowCount)
                    {
                        // With an empty grid there is no row to revise, so the mode is left
                        // unchanged.
                        this.AlterMode(MoveModeType.Revise);
                    }

                    break;

                // *** 登録ボタン ***
                case "登　録":

                    // チェック処理
                    if (!Check())
                    {
                        // Check, confirmation, Save and the Init reload run in that order; a false
                        // result at any step stops there and keeps the current mode and edits.
                        break;
                    };

                    // *** 問い合わせ　***
                    if (!MessageDialog.ShowQuestion("更新を行います。宜しいですか？"))
                    {
                        break;
                    }

                    // 保存
                    if (!Save())
                    {
                        break;
                    };

                    // 初期モードに戻る
                    this.AlterMode(MoveModeType.Init);
                    break;

                // *** 追加登録ボタン ***
                case "追加登録":
                    // Same sequence as the register key, differing only in the confirmation text.
                    if (!Check())
                    {
                        break;
                    }

                    // *** 問い合わせ　***
                    if (!MessageDialog.ShowQuestion("追加を行います。宜しいですか？"))
                    {
                        break;
                    }

                    // 保存
                    if (!Save())
                    {
                        break;
                    }

                    // 初期モードに戻る
                    this.AlterMode(MoveModeType.Init);
                    break;

                // *** 削除ボタン ***
                case "削　除":

                    // 使われているかどうか確認
                    if (!IsUse())
                    {
                        break;
                    }

                    // *** 問い合わせ　***
                    if (!MessageDialog.ShowQuestion("削除を行います。宜しいですか？"))
                    {
                        break;
                    }

                    // A failed delete rolls back the current edit; the Init reload that follows
                    // then restores the row from the database.
                    if (!DataDalete())
                    {
                        // 削除に失敗したら、編集を取り消す
                        this.bindingSource.CancelEdit();
                    }

                    // 初期モードに戻る
                    this.AlterMode(MoveModeType.Init);
                    break;

                // *** 取消ボタン ***
                case "中　止":
                    // 編集モード中のチェック
                    // 「取消」
                    if (!Cancel())
                    {
                        break;
                    }

                    // 初期モードに戻る
                    this.AlterMode(MoveModeType.Init);
                    break;

                // *** 終了ボタン ***
                case "終　了":
                    // Closing raises FormClosing, which calls UseFlgOffZ.
                    this.Close();
                    break;
            }
 
        }

        /// <summary>
        /// 「中止」ボタンイベント処理
        /// </summary>
        private bool Cancel()
        {
            // 「編集モード」なら
            if (this.MoveMode == MoveModeType.New)
            {
                // *** 問い合わせ　***
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    // In New mode the user is asked every time, whether or not anything was typed.
                    return false;
                }

                return true;
            }

            // Validate and EndEdit push the editors' values into the row first, so the
            // ModifiedCurrent search sees edits still in the controls.
            this.Validate();

            bindingSource.EndEdit();

            // 変更された行がある場合
            if (0 != this.dsWELSAVO_SYS_CFG.MAuthority.Select("", "", DataViewRowState.ModifiedCurrent).Length)
            {
                // *** 問い合わせ　***
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    return false;
                }
            }
                

            // With no modified rows, cancelling needs no confirmation.
            return true;
        }
        /// <summary>
        /// チェック処理
        /// </summary>
        private bool Check()
        {
            // 未入力のチェック
            if (gcNumberLevel.Value == 0 || gcNumberLevel.Value == null)
            {
                // A level of 0 counts as empty as well as null.
                MessageDialog.ShowExclamation("権限レベルを入力して下さい。");
                gcNumberLevel.Focus();
                return false;
            }

            // 未入力のチェック
            if (gcTextBoxName.Text == "")
            {
                MessageDialog.ShowExclamation("名称を入力して下さい。");
                gcTextBoxName.Focus();
                return false;
            }

            // 使われていないか確認
            for (int i = 0; i < gcMultiRow.RowCount; i++)
            {
                // Every row but the current one is compared; for example, with levels 1, 2, 5 and
                // the current row at index 1 set to 5, row 2 matches and the save is refused.
                if (gcMultiRow.CurrentRow.Index != i)
                {
                    // 権限レベルをレベル列と比較
                    if (Convert.ToDecimal(gcMultiRow[i, "textBoxCellLevel"].Value) == gcNumberLevel.Value)
                    {
                        MessageDialog.ShowExclamation("権限レベル" + gcNumberLevel.Text + "は既に使用されてます");
                        gcNumberLevel.Focus();
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 権限レベルが使用されているかどうか
        /// </summary>
        private bool IsUse()
        {
            // Returns true only when neither LoginUser nor MenuInfo has a row with the current
            // level.
            int iCnt = 0;

            // 使われているかどうか確認
            using (var dtLoginUserInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.LoginUserDataTable())
            {
                using (var loginUserAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter())
                {
                    loginUserAdapter.Fill(dtLoginUserInfo);


                    // Loads every LoginUser row and counts those whose AuthorityLevel equals the
                    // editor's value; one match blocks deletion.
                    iCnt = dtLoginUserInfo.Where(x => x.AuthorityLevel == gcNumberLevel.Value).Count();
                    if (0 < iCnt)
                    {
                        MessageDialog.ShowExclamation(gcTextBoxName.Text + "は使用されているので削除できません。");
                        return false;
                    }
                }
            }

            // 使われているかどうか確認
            using (var dtMenuInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.MenuInfoDataTable())
            {
                using (var menuInfoAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MenuInfoTableAdapter())
                {
                    menuInfoAdapter.Fill(dtMenuInfo);

                    // The same count is then made over all MenuInfo rows.
                    iCnt = dtMenuInfo.Where(x => x.AuthorityLevel == gcNumberLevel.Value).Count();
                    if (0 < iCnt)
                    {
                        MessageDialog.ShowExclamation(gcTextBoxName.Text + "は使用されているので削除できません。");
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 「削除」ボタンイベント処理
        /// </summary>
        private bool DataDalete()
        {
            // 現在の行の削除
            bindingSource.RemoveCurrent();

            // 保存
            return Save();
        }
        /// <summary>
        /// 更新処理
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // ValidateChildren and EndEdit commit pending editor values so the row states searched
            // below are current.
            this.ValidateChildren();
            bindingSource.EndEdit();


            try
            {
                System.Data.DataRow[] FlowRow;

                // 「削除」、「追加」、「変更」の状態に分けて処理
                using (System.Transactions.TransactionScope Scope = new System.Transactions.TransactionScope())
                {
                    // 接続を開く。この中に記述する処理は、トランザクション
                    mAuthorityTableAdapter.Connection.Open();

                    // 「削除」し行だけを見る
                    FlowRow = this.dsWELSAVO_SYS_CFG.MAuthority.Select("", "", DataViewRowState.Deleted);
                    // Deleted rows go first, then added, then modified, so a level freed by a
                    // deletion is gone before an added row with that level is inserted.
                    if (FlowRow.Length != 0)
                        mAuthorityTableAdapter.Update(FlowRow);

                    // 「追加」の行だけを見る
                    FlowRow = this.dsWELSAVO_SYS_CFG.MAuthority.Select("", "", DataViewRowState.Added);
                    if (FlowRow.Length != 0)
                        mAuthorityTableAdapter.Update(FlowRow);

                    // 「変更」の行だけを見る
                    FlowRow = this.dsWELSAVO_SYS_CFG.MAuthority.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (FlowRow.Length != 0)
                        mAuthorityTableAdapter.Update(FlowRow);

                    // Without Complete, leaving the scope rolls back every update made inside it,
                    // including when Update throws.
                    Scope.Complete();

                }
                // コネクションを閉じる
                mAuthorityTableAdapter.Connection.Close();

                return true;
            }
            catch (Exception e)
            {
                // コネクションを閉じる
                mAuthorityTableAdapter.Connection.Close();

                // *** エラーメッセージ ***
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + e.Message);
                // On failure the row states stay unsaved; the callers then skip or reset to Init.
                return false;
            }
        }
        /// <summary>
        /// フォームが閉じられる時
        /// </summary>
        /// <param name="e"></param>
        private void FormMasAuthority_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the names stored in InitializeForm.
            UseFlgOffZ(_ControlProcName);
        }
    }
}
