/*
 * Lets the user pick an .xlsx path and exports one of three settlement documents, chosen by the
 * FinancialReportType passed to the constructor. On Load it fills the DBInfo table for the
 * configured year, then sets the guide text and the last-used path for that type. The side button
 * opens a save dialog, and the run button has GetReport build the matching generator and export
 * it. Closing the form writes the path back to the settings key for that type, so the constructor
 * must receive the type before the form is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Report.VRpt;

namespace WELSAVO.KouekiZaimu6.Settlement
{
    /// <summary>
    /// 決算資料出力
    /// </summary>
    public class FormCreateSettlementFile : Form
    {
        /// <summary>
        /// Picks which document the form produces. Each member has its own settings key for the
        /// remembered path and its own report generator.
        /// </summary>
        public enum FinancialReportType
        {
            Cyuuki,
            Zaisan,
            Meisai
        };
        /// <summary>
        /// Only the parameterized constructor sets this. With the parameterless one it stays at
        /// default(FinancialReportType), which is Cyuuki as the first member.
        /// </summary>
        private FinancialReportType _reportType;
        /// <summary>
        /// Filled on Load with the rows for Configuration.Year and read by GetReport for the fiscal
        /// year's end date, which only the Zaisan heading uses.
        /// </summary>
        private DsWELSAVO_SYS_CFG.DBInfoDataTable dBInfoDataTable = new DsWELSAVO_SYS_CFG.DBInfoDataTable();
        public FormCreateSettlementFile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="reportType"></param>
        public FormCreateSettlementFile(FinancialReportType reportType) : this()
        {
            _reportType = reportType;
        }
        #region イベント処理
        /// <summary>
        /// フォーム読込時 
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時の引数データ</param>
        private void FormCreateSettlementFile_Load(object sender, EventArgs e)
        {
            this.Icon = WELSAVO.KouekiZaimu6.Properties.Resources.ZAIMU;
            // The adapter is disposed right after filling, and the rows stay in dBInfoDataTable
            // for later use.
            using (var ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            {
                ta.FillByYear(dBInfoDataTable, Configuration.Year);
            }
            if (_reportType == FinancialReportType.Cyuuki)
            {
                labelGuide.Text = "財務諸表に対する注記をEXCELファイルとして保存します。\r\n";
                labelGuide.Text += "保存後、追記し作成して下さい。\r\n";
                labelGuide.Text += "ファイルはxlsx形式で指定して下さい。";
                // Each branch restores the path that FormClosing last stored for this report type,
                // so the box reopens with the previous choice.
                gcTextBoxPath.Text = Properties.Settings.Default.Cyuuki_FilePath;
            }
            else if (_reportType == FinancialReportType.Meisai)
            {
                labelGuide.Text = "附属明細書をEXCELファイルとして保存します。\r\n";
                labelGuide.Text += "保存後、追記し作成して下さい。\r\n";
                labelGuide.Text += "ファイルはxlsx形式で指定して下さい。";
                gcTextBoxPath.Text = Properties.Settings.Default.Meisai_FilePath;
            }
            else if (_reportType == FinancialReportType.Zaisan)
            {
                labelGuide.Text = "財産目録をEXCELファイルとして保存します。\r\n";
                labelGuide.Text += "保存後、追記し作成して下さい。\r\n";
                labelGuide.Text += "ファイルはxlsx形式で指定して下さい。";
                gcTextBoxPath.Text = Properties.Settings.Default.Zaisan_FilePath;
            }
        }
        /// <summary>
        /// フォルダ参照ボタン押下
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時の引数データ</param>
        private void sideButton_Click(object sender, EventArgs e)
        {
            // The whole current path is also passed as initialDirectory, and getSaveFilePath
            // reduces it to its folder. For example, "D:\work\note.xlsx" gives the starting folder
            // "D:\work" and the file name "note.xlsx".
            string fileName = System.IO.Path.GetFileName(gcTextBoxPath.Text);
            // A cancelled dialog returns String.Empty, so the previous path is kept in that case.
            string selectedPath = getSaveFilePath(gcTextBoxPath.Text, fileName);
            if (!String.IsNullOrEmpty(selectedPath))
            {
                this.gcTextBoxPath.Text = selectedPath;
            }
        }
        /// <summary>
        /// 実行ボタン押下
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時の引数データ</param>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            print();
        }
        /// <summary>
        /// 終了ボタン押下
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時の引数データ</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        #endregion
        #region メソッド
        /// <summary>
        /// 印刷処理 
        /// </summary>
        private void print()
        {
            // GetReport picks a generator for the current type, and that generator's own GetReport
            // builds the report. A null result means no data matched, so the user is told and no
            // file is written.
            var report = GetReport().GetReport();
            if (report == null)
            {
                Common.MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }
            // Exports to whatever text is in the path box, whether it came from the dialog or was
            // typed by hand.
            report.ExportExcel(gcTextBoxPath.Text, true);
        }
        private GenerateReportBase GetReport()
        {
            GenerateReportBase report = null;

            if (_reportType == FinancialReportType.Zaisan)
            {
                // The heading is the year's end date in Japanese calendar form followed by "現在".
                // DBInfo must hold a row for Configuration.Year, or First() throws.
                report = new GenerateZaisan(dBInfoDataTable.Where(x => x.Year == Configuration.Year).First().EndDate.FormatJapaneseCalendar() + "現在");
            }
            else if (_reportType == FinancialReportType.Meisai)
            {
                report = new GenerateMeisai();
            }
            else if (_reportType == FinancialReportType.Cyuuki)
            {
                report = new GenerateCyuuki();
            }
            // Stays null only when _reportType is none of the three members.
            return report;
        }
        /// <summary>
        /// Excel出力保存先参照 
        /// </summary>
        /// <param name="initialDirectory">参照初期フォルダ</param>
        /// <param name="fileName">初期ファイル名</param>
        private string getSaveFilePath(string initialDirectory, string fileName)
        {
            // Stays empty unless the user confirms with OK.
            String filePath = String.Empty;
            
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                if (!String.IsNullOrEmpty(initialDirectory))
                {
                    // GetDirectoryName keeps only the folder part of the current path, which
                    // becomes the dialog's starting location.
                    dlg.InitialDirectory = System.IO.Path.GetDirectoryName(initialDirectory);
                }
                dlg.Filter = "ファイル(*.xlsx)|*.xlsx";
                // Any exception from setting the suggested name is swallowed, so the dialog still
                // opens, just without that name.
                try { dlg.FileName = fileName; }
                catch { }
                try
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        filePath =dlg.FileName;
                    }
                }
                catch (Exception ex)
                {
                    // A failure while showing the dialog is reported, and filePath stays empty, so
                    // the caller keeps the old path.
                    MessageDialog.ShowError(ex.Message);
                }
            }
            return filePath;
        }
        /// <summary>
        /// Form closingイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCreateSettlementFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the box's text under this type's settings key even if it is empty or the
            // export never ran. Load reads it back on the next open.
            if (_reportType == FinancialReportType.Zaisan)
            {
                Properties.Settings.Default.Zaisan_FilePath = gcTextBoxPath.Text;
                Properties.Settings.Default.Save();
            }
            else if (_reportType == FinancialReportType.Meisai)
            {
                Properties.Settings.Default.Meisai_FilePath = gcTextBoxPath.Text;
                Properties.Settings.Default.Save();
            }
            else if (_reportType == FinancialReportType.Cyuuki)
            {
                Properties.Settings.Default.Cyuuki_FilePath = gcTextBoxPath.Text;
                Properties.Settings.Default.Save();
            }
        }
        #endregion
        #region designer生成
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
            this.components = new System.ComponentModel.Container();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.gcTextBoxPath = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.sideButton = new GrapeCity.Win.Editors.SideButton();
            this.labelGuide = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSave.Location = new System.Drawing.Point(272, 158);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(78, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "実行";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCancel.Location = new System.Drawing.Point(353, 158);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(78, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "終了";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // gcTextBoxPath
            // 
            this.gcTextBoxPath.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxPath.HighlightText = true;
            this.gcTextBoxPath.Location = new System.Drawing.Point(12, 106);
            this.gcTextBoxPath.Name = "gcTextBoxPath";
            this.gcTextBoxPath.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.sideButton});
            this.gcTextBoxPath.Size = new System.Drawing.Size(416, 29);
            this.gcTextBoxPath.TabIndex = 0;
            // 
            // sideButton
            // 
            this.sideButton.Name = "sideButton";
            this.sideButton.Click += new System.EventHandler(this.sideButton_Click);
            // 
            // labelGuide
            // 
            this.labelGuide.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelGuide.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelGuide.Location = new System.Drawing.Point(12, 9);
            this.labelGuide.Name = "labelGuide";
            this.labelGuide.Size = new System.Drawing.Size(416, 63);
            this.labelGuide.TabIndex = 12;
            this.labelGuide.Text = "財務諸表に対する注記をEXCELファイルとして保存します。\r\n保存後、追記し作成して下さい。\r\nファイルはxlsx形式で指定して下さい。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "出力先";
            // 
            // FormCreateSettlementFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelGuide);
            this.Controls.Add(this.gcTextBoxPath);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreateSettlementFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "財産目録";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCreateSettlementFile_FormClosing);
            this.Load += new System.EventHandler(this.FormCreateSettlementFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GrapeCity.Win.Editors.GcTextBox gcTextBoxPath;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.Editors.SideButton sideButton;
        private System.Windows.Forms.Label labelGuide;
        private System.Windows.Forms.Label label1;
        #endregion
    }
}
