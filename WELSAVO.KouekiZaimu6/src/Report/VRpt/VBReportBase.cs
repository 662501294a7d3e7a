/*
 * Serves as the common base of the cell reports. A subclass implements Run to fill XlsReportCtrl
 * from DataSource and the template, which GetDesignerStream supplies from an embedded resource or
 * a file. Every output method goes through CreateDocument, which calls Run and passes on the
 * resulting document. Preview shows that document in a modal viewer and Print prints it. The
 * export methods ask for a path first and then save PDF or Excel. Each output call runs the report
 * again, so a preview followed by a print builds the pages twice.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// VBレポート帳票の基底クラス（テンプレート取得・プレビュー・印刷・PDF/Excel出力）
    /// </summary>
    public abstract partial class VBReportBase : IReport
    {
        /// <summary>
        /// 用紙種別（帳票の PaperType と比べる値）
        /// </summary>
        protected enum PrintPaperType
        {
            A4 = 1,
            A3 = 2,
            B4 = 3
        }

        /// <summary>
        /// 左寄せ
        /// </summary>
        protected const JalvoRia.VBReport.HorizontalAlignment LeftAlignmentY = JalvoRia.VBReport.HorizontalAlignment.Left;

        /// <summary>
        /// 設定情報（法人設定・年度）
        /// </summary>
        protected sealed class ConfigurationInfo
        {
            /// <summary>
            /// Both values are read from KouekiZaimu6.Configuration on every access instead of
            /// being stored, so a change to the shared configuration shows in the next read.
            /// </summary>
            public Data.DsCorp.M法人設定Row RowMHoujin { get { return KouekiZaimu6.Configuration.RowMHoujin; } }
            public short Year { get { return KouekiZaimu6.Configuration.Year; } }
        }

        /// <summary>
        /// 帳票コントロール
        /// </summary>
        public JalvoRia.VBReport.CellReport XlsReportCtrl { get; set; }

        /// <summary>
        /// 印刷データ
        /// </summary>
        public DataView DataSource { get; set; }

        /// <summary>
        /// レイアウト（テンプレート）
        /// </summary>
        public ReportDesigner Designer { get; set; }

        /// <summary>
        /// 画面タイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 保存ファイル名の既定値
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// 設定情報
        /// </summary>
        protected ConfigurationInfo Configuration { get; } = new ConfigurationInfo();

        /// <summary>
        /// Designer is created up front so GetDesignerStream has a template description even when
        /// no caller sets one. Title and DocumentName start empty, which Preview relies on when
        /// choosing the caption.
        /// </summary>
        public VBReportBase()
        {
            this.Designer = new ReportDesigner();
            this.Title = string.Empty;
            this.DocumentName = string.Empty;
        }

        /// <summary>
        /// 帳票作成（XlsReportCtrl にページを作る）
        /// </summary>
        public abstract void Run();

        /// <summary>
        /// テンプレートのストリームを取得（埋め込みリソースまたはファイル、無ければ null）
        /// </summary>
        protected Stream GetDesignerStream()
        {
            if (Designer == null) return null;
            // The resource name is looked up in the assembly that declares VBReportBase, so
            // templates must be embedded there. A missing resource yields null like a missing
            // file, and the caller owns and disposes the returned stream.
            if (Designer.IsStream)
                return typeof(VBReportBase).Assembly.GetManifestResourceStream(Designer.StreamPath);
            if (Designer.XlsPath != null && File.Exists(Designer.XlsPath))
                return File.OpenRead(Designer.XlsPath);
            return null;
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        protected void ShowErrorDialog(string message)
        {
            Common.MessageDialog.ShowError(message);
        }

        /// <summary>
        /// 帳票を作成して出力文書を返す（作成できなければ null）
        /// </summary>
        private JalvoRia.VBReport.Document CreateDocument()
        {
            // Run is called on every request. When it leaves no control, no document or zero
            // pages, for example after reporting a missing template, the caller gets null and
            // produces no output.
            Run();
            if (XlsReportCtrl == null || XlsReportCtrl.Document == null || XlsReportCtrl.Document.PageCount == 0)
                return null;
            return XlsReportCtrl.Document;
        }

        /// <summary>
        /// 帳票印刷プレビュー
        /// </summary>
        public void Preview()
        {
            JalvoRia.VBReport.Document doc = CreateDocument();
            if (doc == null) return;
            using (FormVBReportViewer viewer = new FormVBReportViewer())
            {
                // The caption falls back to DocumentName when Title is empty.
                viewer.Text = string.IsNullOrEmpty(Title) ? DocumentName : Title;
                viewer.doc = doc;
                viewer.DefaultFileName = DocumentName;
                viewer.ShowDialog();
            }
        }

        /// <summary>
        /// 帳票印刷
        /// </summary>
        public void Print()
        {
            JalvoRia.VBReport.Document doc = CreateDocument();
            if (doc == null) return;
            try
            {
                // Errors raised while printing are shown in a dialog and not passed to the caller.
                doc.Print(true, DocumentName);
            }
            catch (Exception ex)
            {
                ShowErrorDialog(ex.Message);
            }
        }

        /// <summary>
        /// 帳票をPDF出力
        /// </summary>
        public void ExportPDF(string defaultFileName)
        {
            // The save dialog comes before Run, so cancelling it skips building the report. The
            // extension is appended to the given base name.
            string path = AskFileName(defaultFileName + ".pdf", "PDF ファイル (*.pdf)|*.pdf");
            if (path == null) return;
            JalvoRia.VBReport.Document doc = CreateDocument();
            if (doc == null) return;
            doc.SavePdf(path);
            Common.MessageDialog.ShowInformation("ファイルが保存されました");
        }

        /// <summary>
        /// 帳票をExcel出力
        /// </summary>
        public void ExportExcel(string defaultFileName)
        {
            string path = AskFileName(defaultFileName + ".xlsx", "Excel ファイル (*.xlsx)|*.xlsx");
            if (path == null) return;
            ExportExcel(path, true);
        }

        /// <summary>
        /// 帳票をExcel出力
        /// </summary>
        public void ExportExcel(string saveFilePath, bool isMessageShow)
        {
            // This overload asks nothing, so callers can save to a known path and suppress the
            // message by passing isMessageShow as false.
            JalvoRia.VBReport.Document doc = CreateDocument();
            if (doc == null) return;
            doc.SaveAs(saveFilePath);
            if (isMessageShow)
                Common.MessageDialog.ShowInformation("ファイルが保存されました");
        }

        private static string AskFileName(string fileName, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.FileName = fileName;
                dlg.Filter = filter;
                // A cancelled dialog returns null, which the export methods treat as a request to
                // stop.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
            }
        }
    }
}
