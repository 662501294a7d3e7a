/*
 * Lets the user edit the database connection settings. On load, the stored Configuration values
 * are copied into the controls. Toggling the authentication radio buttons enables or disables the
 * user ID and password boxes. OK writes the values back to Configuration, stores a new connection
 * string in the application settings and closes with DialogResult.OK. Cancel closes without
 * writing anything.
 */
using System;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6
{
    /// <summary>
    /// データベース接続設定
    /// </summary>
    public partial class FormDBSettings : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isStartUp">起動時（接続できなかったとき）に表示する場合はtrue</param>
        public FormDBSettings(bool isStartUp)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.ZAIMU;
            // The dialog gets its own taskbar button only when it is opened at startup.
            this.ShowInTaskbar = isStartUp;
        }

        private void FormDBSettings_Load(object sender, EventArgs e)
        {
            this.textBoxServerName.Text = Configuration.ServerName;
            this.textBoxDataBaseName.Text = Configuration.DataBaseName;
            this.radioButtonWindows.Checked = Configuration.WindowsAuthentication;
            // Both radio buttons are set from the one flag, so exactly one of them starts checked.
            this.radioButtonSQLServer.Checked = !Configuration.WindowsAuthentication;
            this.textBoxUserID.Text = Configuration.UserID;
            this.textBoxPassword.Text = Configuration.Password;
            // This runs after the radio buttons are set, so the two boxes start enabled or
            // disabled to match the loaded authentication mode.
            this.SetAuthenticationState();
        }

        /// <summary>
        /// 認証方法によりユーザID・パスワードの入力可否を切り替える
        /// </summary>
        private void SetAuthenticationState()
        {
            this.textBoxUserID.Enabled = this.radioButtonSQLServer.Checked;
            this.textBoxPassword.Enabled = this.radioButtonSQLServer.Checked;
        }

        private void radioButtonAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            this.SetAuthenticationState();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The check is on trimmed text, so input that is only spaces counts as empty. User ID
            // and password are not checked and may be blank.
            if (this.textBoxServerName.Text.Trim() == "" || this.textBoxDataBaseName.Text.Trim() == "")
            {
                Common.MessageDialog.ShowExclamation("サーバ名とデータベース名を入力してください。");
                return;
            }

            // Server and database names are stored trimmed. User ID and password are stored
            // exactly as typed.
            Configuration.ServerName = this.textBoxServerName.Text.Trim();
            Configuration.DataBaseName = this.textBoxDataBaseName.Text.Trim();
            Configuration.WindowsAuthentication = this.radioButtonWindows.Checked;
            // These are saved even under Windows authentication, because disabling the boxes does
            // not clear their text.
            Configuration.UserID = this.textBoxUserID.Text;
            Configuration.Password = this.textBoxPassword.Text;

            // テーブルアダプターが使う接続文字列も新しい設定で作り直す
            Properties.Settings.Default.FZ_ConnectionString = Configuration.GetConnectionString();
            Properties.Settings.Default.Save();

            // Setting DialogResult lets the caller of ShowDialog tell OK apart from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
