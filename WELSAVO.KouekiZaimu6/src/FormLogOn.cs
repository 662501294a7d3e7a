/*
 * Shows a login dialog and reports the outcome to subscribers through the loginResult event. On
 * load it reads the login configuration table, creating its first row if none exists, and if login
 * is not required it raises a success event at once and disposes itself. Otherwise it prefills the
 * ID and password from user settings, where the password is kept encrypted for the current Windows
 * user by ProtectPassword and restored by UnprotectPassword. The login button authenticates
 * against the user table, stores the save choices in settings and raises the event, while cancel
 * and a user close raise a failure event.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;
using WELSAVO.KouekiZaimu6.Data;
using System.Linq;

namespace WELSAVO.KouekiZaimu6
{
    /// <summary>
    /// ログイン画面
    /// </summary>
    public partial class FormLogOn : Form
    {
        /// <summary>
        /// Handlers receive the sender of the triggering event, which is the form on load but the
        /// clicked button on login or cancel.
        /// </summary>
        public delegate void LoginResultEventHandler(object sender, LoginResultEventArgs e);

        /// <summary>
        /// ログインが成功もしくは失敗した時のイベント
        /// </summary>
        public event LoginResultEventHandler loginResult;

        public FormLogOn()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.ZAIMU;
        }

        /// <summary>
        /// 画面読み込み時の処理
        /// </summary>
        private void FormLogOn_Load(object sender, System.EventArgs e)
        {
            // Every branch below overwrites this value, so the initial true is only a starting
            // state.
            bool needLogin = true;  // ログイン要・不要の状態。初期状態はログイン要に設定しています

            // ログイン要・不要の判定
            using (var logCnTa = new LoginConfigurationTableAdapter())
            {
                using (var dt = new DsWELSAVO_SYS_CFG.LoginConfigurationDataTable())
                {
                    logCnTa.Fill(dt);

                    // An empty configuration table means no setting has been made yet; the row
                    // inserted here makes later starts take the else branch and read NeedLogin
                    // from it.
                    if(dt.Rows.Count == 0)
                    {
                        // ログイン情報が登録されていない場合、ログイン情報作成処理を実行する
                        using (var usCnTa = new LoginUserTableAdapter())
                        {
                            using (var usDt = new DsWELSAVO_SYS_CFG.LoginUserDataTable())
                            {
                                // If FillByActiveData called with false returns any user row,
                                // login becomes required; with no rows the stored setting is
                                // false.
                                usCnTa.FillByActiveData(usDt, false);

                                if (0<usDt.Count())
                                {   // ユーザ情報が存在する場合はログイン画面を表示
                                    logCnTa.Insert(true);
                                    needLogin = true;
                                }
                                else
                                {   // ユーザ情報が存在しない場合はデフォルトに設定
                                    logCnTa.Insert(false);
                                    needLogin = false;
                                }

                            }
                        }
                    }
                    else
                    {
                        // Only the first configuration row is consulted.
                        needLogin = dt.First().NeedLogin;
                    }

                }
            }

            if (needLogin)
            {
                // ユーザー，パスワード保存設定かつパスワードが設定されている状態の場合は入力済みにする
                checkBoxSaveLoginID.Checked = Properties.Settings.Default.LoginID_SaveCheck;
                checkBoxSaveLoginPassword.Checked = Properties.Settings.Default.LoginPassword_SaveCheck;

                // The password is restored only when both save boxes were checked, so a saved
                // password is ignored while the ID box is unchecked.
                if (this.checkBoxSaveLoginID.Checked)
                {
                    textBoxLoginID.Text = Properties.Settings.Default.LoginID_Save;
                    if (this.checkBoxSaveLoginPassword.Checked)
                    {
                        // A stored value that is not valid Base64 or cannot be decrypted by this
                        // Windows user is put into the box unchanged.
                        textBoxPassword.Text = UnprotectPassword(Properties.Settings.Default.LoginPassword_Save);
                    }
                }
            }
            else
            {
                // ユーザ確認処理を行わない
                var logOnResult = new LoginResultEventArgs();
                // Skipping login reports success with user ID 0 and authority level 100, which is
                // at or above the 99 threshold used when saving credentials.
                logOnResult.IsSuccess = true;
                logOnResult.LoginUserID = 0;
                logOnResult.AuthorityLevel = 100;
                this.loginResult(sender, logOnResult);
                this.Dispose();
            }

            // メインフォームが最前面に来ないようにする
            this.Activate();
            this.textBoxLoginID.Focus();
        }

        /// <summary>
        /// ログイン処理を中止する
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // A failure event is raised only when a handler is attached.
            if (this.loginResult != null)
            {
                // ログイン処理を中止する
                var logOnResult = new LoginResultEventArgs();
                logOnResult.IsSuccess = false;
                this.loginResult(sender, logOnResult);
            }
        }

        /// <summary>
        /// ログインを実行する
        /// </summary>
        private void buttonLogOn_Click(object sender, EventArgs e)
        {
            using (var adapter = new LoginUserTableAdapter())
            {
                using (var table = new DsWELSAVO_SYS_CFG.LoginUserDataTable())
                {
                    // The entered ID and password go to FillByAuthentication as typed; zero
                    // returned rows is treated as a mismatch.
                    adapter.FillByAuthentication(table, this.textBoxLoginID.Text, this.textBoxPassword.Text);
                    if (table.Rows.Count == 0)
                    {
                        Common.MessageDialog.ShowExclamation("ログインIDまたはパスワードが一致しません");
                        this.textBoxLoginID.Focus();
                        return;
                    }
                    // Only the first matching row is used; when its DeleteFlg is set, both fields
                    // are cleared and the login is refused.
                    var row = table.Rows[0] as DsWELSAVO_SYS_CFG.LoginUserRow;
                    if (row.DeleteFlg)
                    {
                        Common.MessageDialog.ShowExclamation("入力されたユーザはログオンが制限されているユーザです");
                        this.textBoxLoginID.Text = "";
                        this.textBoxPassword.Text = "";
                        this.textBoxLoginID.Focus();
                        return;
                    }
                    var logOnResult = new LoginResultEventArgs();
                    logOnResult.LoginUserID = row.UserID;
                    logOnResult.AuthorityLevel = row.AuthorityLevel;

                    // ユーザ・パスワードの保存有無
                    Properties.Settings.Default.LoginID_SaveCheck = this.checkBoxSaveLoginID.Checked;
                    Properties.Settings.Default.LoginPassword_SaveCheck = this.checkBoxSaveLoginPassword.Checked;

                    if (this.checkBoxSaveLoginID.Checked)
                    {   // 管理権限のユーザはログインIDを保存しない
                        // Levels below 99 save the ID, while 99 or above blanks it; for example,
                        // level 50 keeps the typed ID and level 100 stores an empty string. With
                        // the box unchecked the earlier stored value is left as it was.
                        if (logOnResult.AuthorityLevel < 99)
                        {
                            Properties.Settings.Default.LoginID_Save = this.textBoxLoginID.Text;
                        }
                        else
                        {
                            Properties.Settings.Default.LoginID_Save = "";
                        }

                    }
                    if (this.checkBoxSaveLoginPassword.Checked)
                    {   // 管理権限のユーザはパスワードを保存しない
                        if (logOnResult.AuthorityLevel < 99)
                        {
                            // The password is stored as Base64 text of the encrypted UTF-8 bytes.
                            Properties.Settings.Default.LoginPassword_Save = ProtectPassword(this.textBoxPassword.Text);
                        }
                        else
                        {
                            Properties.Settings.Default.LoginPassword_Save = "";
                        }

                    }

                    // Settings are written before the event is raised, and the form is disposed
                    // after the handlers return.
                    logOnResult.IsSuccess = true;
                    Properties.Settings.Default.Save();
                    this.loginResult(sender, logOnResult);
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// 保存用にパスワードをWindowsユーザー単位で暗号化する
        /// </summary>
        private static string ProtectPassword(string password)
        {
            // A null or empty password is returned as is, so an empty password is stored as an
            // empty string rather than encrypted.
            if (string.IsNullOrEmpty(password))
                return password;
            // CurrentUser scope with no extra entropy means only the same Windows user account can
            // decrypt the value.
            var data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// 保存されたパスワードを復号する（暗号化されていない値はそのまま返す）
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            if (string.IsNullOrEmpty(stored))
                return stored;
            // FormatException covers text that is not Base64, such as an unencrypted value;
            // CryptographicException covers data this user cannot decrypt. Both return the stored
            // text unchanged.
            try
            {
                var data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }

        /// <summary>
        /// 画面が閉じられる時の処理
        /// </summary>
        private void FormLogOn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user raises the failure event; closes caused by Dispose
            // or by other reasons raise nothing here.
            if (e.CloseReason == CloseReason.UserClosing && this.loginResult != null)
            {   // ユーザーが×ボタンを押した場合は中止して終了する
                var logOnResult = new LoginResultEventArgs();
                logOnResult.IsSuccess = false;
                this.loginResult(sender, logOnResult);
            }
        }

        /// <summary>
        /// ログイン結果を表すクラス
        /// </summary>
        public class LoginResultEventArgs : EventArgs
        {
            /// <summary>
            /// Failure events set only IsSuccess, so LoginUserID and AuthorityLevel stay at their
            /// default of 0.
            /// </summary>
            public bool IsSuccess;
            public int LoginUserID;
            public byte AuthorityLevel;
        }
    }
}
