/*
 * A dialog that changes one login user's stored password. The constructor's mode decides the
 * layout: in User mode the user picker is hidden and the current password is asked for, while in
 * Admin mode the current-password box is hidden. Load closes the dialog if a maintenance entry is
 * active; otherwise it binds Return to move focus and selects the passed user in the combo. Enter
 * runs Check, then loads the LoginUser table, writes the new password into the selected user's row
 * and saves it. A success message follows, then the dialog is disposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormPasswordChange : Form
    {
        /// <summary>
        /// Set by the caller; it decides which controls show and whether Check verifies the current
        /// password.
        /// </summary>
        public enum SyoriModeType
        {
            User = 0,       //ユーザが実行
            Admin = 1       //管理者が実行
        }

        SyoriModeType _SyoriMode;

        private int _loginUserId { get; set; }

        public FormPasswordChange(SyoriModeType SyoriMode, int loginUserId)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.ZAIMU;

            //ユーザが実行の場合は、[現在のパスワード]を表示する
            if (SyoriMode == SyoriModeType.User)
            {
                // The picker is only hidden, so the user chosen in Load from loginUserId is still
                // the one whose password changes.
                groupBox.Visible = false;
            }
            else
            {
                textBoxNow.Visible = false;
            }
            this.Text = "パスワード変更";
            _SyoriMode = SyoriMode;
            _loginUserId = loginUserId;
        }

        private void FormPasswordChange_Load(object sender, EventArgs e)
        {
            //処理中チェック
            using (var taIsSyoriQ = new Data.DsDisposalTableAdapters.S処理中TableAdapter())
            {
                // Any count above zero blocks the change, and the dialog closes before shortcuts
                // or combo data are set up.
                if (0 < taIsSyoriQ.GetCountSyori("ユーザマスタメンテ").Value)
                {
                    Common.MessageDialog.ShowExclamation("現在メンテナンス中の為、変更ができません。");
                    this.Close();
                    return;
                }
            }

            gcShortcut.GetShortcuts(textBoxNow).Add(Keys.Return, gcShortcut, "NextControl");
            gcShortcut.GetShortcuts(textBoxNew1).Add(Keys.Return, gcShortcut, "NextControl");
            gcShortcut.GetShortcuts(textBoxNew2).Add(Keys.Return, gcShortcut, "NextControl");

            ucComboLoginUser.FillComboData();
            // This must follow FillComboData so the id can match a loaded item.
            ucComboLoginUser.SelectedValue = _loginUserId;
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void buttonEnter_Click(object sender, EventArgs e)
        {
            //抜ける前にチェックで弾く
            if (Check() == false)
            {
                return;
            }

            var updateSucceeded = true;
            using (var ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter())
            using (var dt = new DsWELSAVO_SYS_CFG.LoginUserDataTable())
            {
                try
                {
                    ta.Fill(dt);
                    // If no row has this id, the lookup gives null and the next line throws inside
                    // the try, so it is reported as a failed update.
                    var row = dt.FindByUserID((int)ucComboLoginUser.SelectedValue);
                    row.LoginPassword = textBoxNew1.Text;
                    ta.Update(row);
                }
                catch (Exception ex)
                {
                    Common.MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                    updateSucceeded = false;
                }
            }

            //成功した場合は、パスワード更新を表示して閉じる
            if (updateSucceeded)
            {
                Common.MessageDialog.ShowInformation("パスワードを変更しました");
                this.Dispose();
            }
            else
            {
                // On failure, User mode closes the dialog; Admin mode stays open, clears two
                // password boxes and focuses the new password box for another try.
                if (_SyoriMode == SyoriModeType.User)
                {
                    this.Dispose();
                    return;
                }
                else
                {
                    this.textBoxNow.Text = "";
                    this.textBoxNew2.Text = "";
                    this.textBoxNew1.Focus();
                }
            }

        }

        /// <summary>
        /// Shows the first failing message and returns false. Checks run in order: user selected,
        /// current password in User mode only, then the two new passwords. Two empty new passwords
        /// still pass.
        /// </summary>
        private bool Check()
        {
            //画面表示されているとき→ユーザの選択済み？
            if (ucComboLoginUser.Text == "")
            {
                Common.MessageDialog.ShowExclamation("ユーザが選択されていません");
                return false;
            }

            //現在のユーザ：画面表示しているとき
            if (_SyoriMode == SyoriModeType.User)
            {
                //現在の入力のパスワード一致　＆　ユーザ一致
                using (var ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter())
                using (var dt = new DsWELSAVO_SYS_CFG.LoginUserDataTable())
                {
                    ta.FillByActiveData(dt, false);

                    // A row passes only when its UserID equals the selection and its stored
                    // password equals the typed text exactly, including case.
                    if (!dt.Where(x => x.UserID == (int)ucComboLoginUser.SelectedValue && x.LoginPassword == textBoxNow.Text).Any())
                    {
                        Common.MessageDialog.ShowExclamation("現在のパスワードが一致しません");
                        return false;
                    }
                }
            }

            //新しいパスワード一致
            if (textBoxNew1.Text != textBoxNew2.Text)
            {
                Common.MessageDialog.ShowExclamation("新しいパスワードと新しいパスワード（確認入力）が一致しません");
                return false;
            }

            return true;
        }

    }
}
