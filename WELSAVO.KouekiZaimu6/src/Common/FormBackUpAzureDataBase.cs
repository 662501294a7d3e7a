/*
 * Lets the user choose an output folder, a file name and the SqlPackage.exe location, then passes
 * them with the connection values from Configuration to DB.BackUpDataBaseAzureDataBase.Exec, which
 * writes a bacpac backup of the selected database. InitializeForm fills the three boxes from saved
 * user settings and the current time. The function-key handler runs Check before Exec, so Exec can
 * rely on a non-empty folder and name and an existing SqlPackage file. On success the chosen paths
 * are saved back to Settings and IsComplete is set. When IsPreNextYear is true the form then
 * closes itself, so the caller can read IsComplete and carry on.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// データバックアップ（Azure）：sqlpackage で bacpac を書き出す
    /// </summary>
    public partial class FormBackUpAzureDataBase : UIBaseFormAcademicFee.FormBase
    {
        /// <summary>
        /// ファンクションキー情報のプロパティ
        /// </summary>
        protected override IFunctionKey myFkey { get { return new FunctionKeyExecEnd(); } }

        /// <summary>
        /// 次年度作成前のバックアップ
        /// </summary>
        public bool IsPreNextYear { get; set; }

        /// <summary>
        /// バックアップが終了した
        /// </summary>
        public bool IsComplete { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormBackUpAzureDataBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力フォーム入力前の初期化処理
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            // IsPreNextYear is read here only to pick the summary text. A value set after this
            // method has run still changes whether Exec closes the form, but not this text.
            this.lblSummury.Text = IsPreNextYear
                ? "次年度作成の前に、選択中データのバックアップを行います。"
                : "選択中データのバックアップを行います。";

            // Exec stores the full backup file path (folder plus file name) in this setting, which
            // is why it goes through FncZ.ExtractFilePath before it fills the folder box.
            string defaultPath = Settings.Default.BackUpAzureDataBasePath;
            this.gcTextBoxPath.Text = FncZ.ExtractFilePath(defaultPath);
            // The timestamp has 14 digits (year, month, day, hour, minute, second), so each
            // opening proposes a new name. Two runs only get the same name if they start within
            // the same second.
            this.gcTextBoxName.Text = string.Format("{0}_{1:yyyyMMddHHmmss}.bacpac", Configuration.DataBaseName, DateTime.Now);
            this.gcTextBoxSqlPackage.Text = Settings.Default.SqlPackageInstallPath;

            this.ModeChange(KindOfState.First);
        }

        /// <summary>
        /// [参照]ボタン（保存先フォルダ）
        /// </summary>
        private void sideButtonPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog f = new FolderBrowserDialog())
            {
                // The dialog starts at the folder currently typed. Cancelling leaves the text
                // unchanged.
                f.SelectedPath = this.gcTextBoxPath.Text;
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this.gcTextBoxPath.Text = f.SelectedPath;
            }
        }

        /// <summary>
        /// [参照]ボタン（SqlPackage.exe）
        /// </summary>
        private void sideButtonSqlPackage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog f = new OpenFileDialog())
            {
                // The first filter entry shows only files named SqlPackage.exe. The second lets
                // any file be picked, and Check still requires that file to exist.
                f.Filter = "SqlPackage|SqlPackage.exe|すべてのファイル|*.*";
                f.FileName = this.gcTextBoxSqlPackage.Text;
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this.gcTextBoxSqlPackage.Text = f.FileName;
            }
        }

        /// <summary>
        /// Fキー押下時処理
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validates the control that still holds an unfinished edit, so that Check reads
            // up-to-date Text values.
            this.Validate();
            switch (procedureName)
            {
                // The labels must match the function key captions exactly, including the space.
                // Any other name does nothing.
                case "実 行":
                    if (this.Check())
                    {
                        this.Exec();
                    }
                    break;
                case "閉じる":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// 条件指定チェック
        /// </summary>
        private bool Check()
        {
            // The checks run in this order. The first one that fails shows a message, moves focus
            // to its box and returns false. The folder and name are only tested for emptiness.
            // File.Exists also returns false for an empty SqlPackage path.
            if (this.gcTextBoxPath.Text == "")
            {
                MessageDialog.ShowExclamation("ディレクトリを入力又は選択して下さい。");
                this.gcTextBoxPath.Focus();
                return false;
            }
            if (this.gcTextBoxName.Text == "")
            {
                MessageDialog.ShowExclamation("ファイル名を入力して下さい。");
                this.gcTextBoxName.Focus();
                return false;
            }
            if (!File.Exists(this.gcTextBoxSqlPackage.Text))
            {
                MessageDialog.ShowExclamation("SqlPackage.exe が見つかりません。");
                this.gcTextBoxSqlPackage.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 実行
        /// </summary>
        private void Exec()
        {
            string filePath = this.gcTextBoxPath.Text;
            string workPath = Settings.Default.BackUpAzureDataBaseWorkPath;
            // Both the output folder and the work folder from settings must be available. Because
            // of the short-circuit, the work folder is not tried when the output folder fails. On
            // failure Exec stops here without showing a message of its own.
            if (!FncZ.MakeDirectory(filePath) || !FncZ.MakeDirectory(workPath)) return;

            // If the typed name is itself a rooted path, Path.Combine returns that name and
            // ignores the folder.
            string backupPath = Path.Combine(filePath, this.gcTextBoxName.Text);

            this.Cursor = Cursors.WaitCursor;
            // The backup result comes back directly from this call, so the wait cursor stays up
            // until the backup finishes.
            bool result = DB.BackUpDataBaseAzureDataBase.Exec(backupPath, this.gcTextBoxSqlPackage.Text,
                Configuration.ServerName, Configuration.DataBaseName, Configuration.UserID, Configuration.Password, workPath);
            this.Cursor = Cursors.Default;
            // On failure nothing is saved and IsComplete keeps its previous value.
            if (!result) return;

            //ユーザー設定の保存
            Settings.Default.BackUpAzureDataBasePath = backupPath;
            // Settings are written only after a successful backup, so a failed run keeps the
            // previous defaults.
            Settings.Default.SqlPackageInstallPath = this.gcTextBoxSqlPackage.Text;
            Settings.Default.Save();

            // IsComplete stays true afterwards. If IsPreNextYear is false, the form stays open and
            // another run is possible.
            IsComplete = true;
            MessageDialog.ShowInformation("バックアップが終了しました。");
            if (IsPreNextYear)
            {
                this.Close();
            }
        }
    }
}
