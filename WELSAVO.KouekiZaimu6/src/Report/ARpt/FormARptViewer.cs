/*
 * Shows a SectionReport in a maximized viewer, or prints it without showing the window when
 * IsPreview is false. Callers set rpt, and optionally RunRpt and IsPreview, before the form loads,
 * because the Load handler reads them once; the constructor defaults both flags to true.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// ActiveReportsビューワ（プレビュー表示、または直接印刷）
    /// </summary>
    public class FormARptViewer : Form
    {
        private GrapeCity.ActiveReports.Viewer.Win.Viewer viewer1;
        private Button buttonClose;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormARptViewer()
        {
            InitializeComponent();
            this.RunRpt = true;
            this.IsPreview = true;
        }

        /// <summary>
        /// 表示するレポート
        /// </summary>
        public SectionReport rpt { get; set; }

        /// <summary>
        /// true:プレビュー表示 false:印刷のみ
        /// </summary>
        public bool IsPreview { get; set; }

        /// <summary>
        /// 表示前にレポートを実行する（呼び出し元で実行済みなら false）
        /// </summary>
        public bool RunRpt { get; set; }

        private void FormARptViewer_Load(object sender, EventArgs e)
        {
            if (rpt == null)
            {
                // With no report the form closes during Load, so nothing is shown.
                this.Close();
                return;
            }
            if (RunRpt)
            {
                rpt.Run(false);
            }
            // A run that produced no pages closes the form instead of showing an empty viewer or
            // printing.
            if (rpt.Document.Pages.Count == 0)
            {
                this.Close();
                return;
            }
            if (!IsPreview)
            {
                // 印刷のみ：画面は出さずに印刷して閉じる
                this.Opacity = 0;
                // Opacity 0 keeps the window invisible while printing; a print failure is
                // reported, and the form still closes.
                try
                {
                    rpt.Document.Print(true, true, false);
                }
                catch (Exception ex)
                {
                    Common.MessageDialog.ShowError(ex.Message, "印刷エラー");
                }
                this.Close();
                return;
            }
            // Preview path only: the viewer takes the already rendered document.
            viewer1.Document = rpt.Document;
            this.WindowState = FormWindowState.Maximized;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.viewer1 = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // viewer1
            // 
            this.viewer1.Dock = DockStyle.Fill;
            this.viewer1.Name = "viewer1";
            this.viewer1.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.Location = new System.Drawing.Point(681, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(89, 25);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "閉じる(&C)";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // FormARptViewer
            // 
            this.ClientSize = new System.Drawing.Size(777, 500);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.viewer1);
            this.Name = "FormARptViewer";
            this.ShowInTaskbar = false;
            this.Text = "印刷プレビュー";
            this.Load += new EventHandler(this.FormARptViewer_Load);
            this.ResumeLayout(false);
        }
    }
}
