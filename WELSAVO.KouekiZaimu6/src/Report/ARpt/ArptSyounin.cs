/*
 * Builds a one-row report of up to eight columns, each titled from one of the fields Stamp01 to
 * Stamp08 of Configuration.RowMHoujin. InitializeComponent lays out fixed labels and lines and
 * hooks Detail_Format to the Detail section's Format event. At format time that handler fills the
 * labels, hides the section when every field is blank, and trims the frame to the columns in use.
 * Controls are found by name string, so the designer names must match what the handler builds.
 */
namespace WELSAVO.KouekiZaimu6.Report.ARpt {
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    #endregion

    /// <summary>
    /// ArptSyounin の概要の説明です。
    /// </summary>
    public class ArptSyounin : GrapeCity.ActiveReports.SectionReport {
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl8;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line41;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line31;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line72;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineBottom;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTop;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl5;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl6;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line81;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line62;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line71;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line52;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line61;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line42;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line51;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line0;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line32;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line82;
        public ArptSyounin() {
            //
            // デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        private void Detail_Format(object sender, System.EventArgs e)
        {
            int iMax = 0;
            // Columns are placed right to left (lbl1 rightmost, lbl8 at the left edge), so
            // dropping higher-numbered columns shrinks the frame from the left.
            for (int i = 1; i <= 8; i++)
            {
                if (0 < Configuration.RowMHoujin["Stamp0" + i].ToString().Trim().Length )
                {
                    ((GrapeCity.ActiveReports.SectionReportModel.Label)(this.Detail.Controls["lbl" + i])).Text = Configuration.RowMHoujin["Stamp0" + i].ToString().Trim();
                    // iMax ends as the highest non-blank slot, not a count: with only Stamp01 and
                    // Stamp03 set it is 3, and slot 2 keeps its frame with a null label.
                    iMax = i;
                }
            }
            if (iMax == 0)
            {
                this.Detail.Visible = false;
            }
            else
            {
                // The loop starts at 2, so Line11 and Line12 stay visible whenever the section
                // prints.
                for (int i = 2; i <= 8; i++)
                {
                    if (i <= iMax)
                    {
                        // "Line" + i + 1 concatenates as strings, so i = 3 gives "Line31" and
                        // "Line32", the right and left edges of column 3.
                        this.Detail.Controls["Line" + i + 1].Visible = true;
                        this.Detail.Controls["Line" + i + 2].Visible = true;
                    }
                    else
                    {
                        this.Detail.Controls["Line" + i + 1].Visible = false;
                        this.Detail.Controls["Line" + i + 2].Visible = false;
                    }
                }

                // The top and bottom borders are pulled to the left edge of the last shown column.
                // For iMax = 3, Line32's X1 of 3.936805 becomes their X1, while X2 stays at
                // 6.299305.
                GrapeCity.ActiveReports.SectionReportModel.Line LineLast = (GrapeCity.ActiveReports.SectionReportModel.Line)(this.Detail.Controls["Line" + iMax + 2]);

                this.lineTop.X1 = LineLast.X1;
                this.lineBottom.X1 = LineLast.X1;
            }
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Lays out eight vertical-text labels, each flanked by two vertical lines, plus full-width
        /// top and bottom lines and a fixed right edge, Line0.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptSyounin));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.lbl8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line72 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lineBottom = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lineTop = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line81 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line62 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line71 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line52 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line61 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line51 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line0 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line82 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.ColumnSpacing = 0.3472222F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lbl8,
            this.lbl3,
            this.lbl1,
            this.lbl7,
            this.lbl2,
            this.lbl4,
            this.Line41,
            this.Line21,
            this.Line31,
            this.Line72,
            this.lineBottom,
            this.lineTop,
            this.lbl5,
            this.lbl6,
            this.Line81,
            this.Line62,
            this.Line71,
            this.Line52,
            this.Line61,
            this.Line42,
            this.Line51,
            this.Line0,
            this.Line11,
            this.Line32,
            this.Line22,
            this.Line12,
            this.Line82});
            this.Detail.Height = 0.6145833F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // lbl8
            // 
            this.lbl8.Height = 0.5902778F;
            this.lbl8.HyperLink = null;
            this.lbl8.Left = 0F;
            this.lbl8.Name = "lbl8";
            this.lbl8.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl8.Text = null;
            this.lbl8.Top = 0F;
            this.lbl8.Width = 0.1965278F;
            // 
            // lbl3
            // 
            this.lbl3.Height = 0.5902778F;
            this.lbl3.HyperLink = null;
            this.lbl3.Left = 3.936805F;
            this.lbl3.Name = "lbl3";
            this.lbl3.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl3.Text = null;
            this.lbl3.Top = 0F;
            this.lbl3.Width = 0.1972222F;
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.5902778F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 5.511806F;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl1.Text = null;
            this.lbl1.Top = 0F;
            this.lbl1.Width = 0.1965278F;
            // 
            // lbl7
            // 
            this.lbl7.Height = 0.5902778F;
            this.lbl7.HyperLink = null;
            this.lbl7.Left = 0.7875F;
            this.lbl7.Name = "lbl7";
            this.lbl7.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl7.Text = null;
            this.lbl7.Top = 0F;
            this.lbl7.Width = 0.1965278F;
            // 
            // lbl2
            // 
            this.lbl2.Height = 0.5902778F;
            this.lbl2.HyperLink = null;
            this.lbl2.Left = 4.724306F;
            this.lbl2.Name = "lbl2";
            this.lbl2.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl2.Text = null;
            this.lbl2.Top = 0F;
            this.lbl2.Width = 0.1972222F;
            // 
            // lbl4
            // 
            this.lbl4.Height = 0.5902778F;
            this.lbl4.HyperLink = null;
            this.lbl4.Left = 3.149306F;
            this.lbl4.Name = "lbl4";
            this.lbl4.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl4.Text = null;
            this.lbl4.Top = 0F;
            this.lbl4.Width = 0.1972222F;
            // 
            // Line41
            // 
            this.Line41.Height = 0.5902778F;
            this.Line41.Left = 3.346528F;
            this.Line41.LineWeight = 1F;
            this.Line41.Name = "Line41";
            this.Line41.Top = 0F;
            this.Line41.Width = 0F;
            this.Line41.X1 = 3.346528F;
            this.Line41.X2 = 3.346528F;
            this.Line41.Y1 = 0F;
            this.Line41.Y2 = 0.5902778F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.5902778F;
            this.Line21.Left = 4.921528F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 4.921528F;
            this.Line21.X2 = 4.921528F;
            this.Line21.Y1 = 0F;
            this.Line21.Y2 = 0.5902778F;
            // 
            // Line31
            // 
            this.Line31.Height = 0.5902778F;
            this.Line31.Left = 4.134028F;
            this.Line31.LineWeight = 1F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 0F;
            this.Line31.Width = 0F;
            this.Line31.X1 = 4.134028F;
            this.Line31.X2 = 4.134028F;
            this.Line31.Y1 = 0F;
            this.Line31.Y2 = 0.5902778F;
            // 
            // Line72
            // 
            this.Line72.Height = 0.5902778F;
            this.Line72.Left = 0.7875F;
            this.Line72.LineWeight = 1F;
            this.Line72.Name = "Line72";
            this.Line72.Top = 0F;
            this.Line72.Width = 0F;
            this.Line72.X1 = 0.7875F;
            this.Line72.X2 = 0.7875F;
            this.Line72.Y1 = 0F;
            this.Line72.Y2 = 0.5902778F;
            // 
            // lineBottom
            // 
            this.lineBottom.Height = 0F;
            this.lineBottom.Left = 0F;
            this.lineBottom.LineWeight = 1F;
            this.lineBottom.Name = "lineBottom";
            this.lineBottom.Top = 0.5902778F;
            this.lineBottom.Width = 6.299305F;
            this.lineBottom.X1 = 0F;
            this.lineBottom.X2 = 6.299305F;
            this.lineBottom.Y1 = 0.5902778F;
            this.lineBottom.Y2 = 0.5902778F;
            // 
            // lineTop
            // 
            this.lineTop.Height = 0F;
            this.lineTop.Left = 0F;
            this.lineTop.LineWeight = 1F;
            this.lineTop.Name = "lineTop";
            this.lineTop.Top = 0F;
            this.lineTop.Width = 6.299305F;
            this.lineTop.X1 = 0F;
            this.lineTop.X2 = 6.299305F;
            this.lineTop.Y1 = 0F;
            this.lineTop.Y2 = 0F;
            // 
            // lbl5
            // 
            this.lbl5.Height = 0.5902778F;
            this.lbl5.HyperLink = null;
            this.lbl5.Left = 2.3625F;
            this.lbl5.Name = "lbl5";
            this.lbl5.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl5.Text = null;
            this.lbl5.Top = 0F;
            this.lbl5.Width = 0.1965278F;
            // 
            // lbl6
            // 
            this.lbl6.Height = 0.5902778F;
            this.lbl6.HyperLink = null;
            this.lbl6.Left = 1.575F;
            this.lbl6.Name = "lbl6";
            this.lbl6.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle;" +
    " ddo-font-vertical: true";
            this.lbl6.Text = null;
            this.lbl6.Top = 0F;
            this.lbl6.Width = 0.1965278F;
            // 
            // Line81
            // 
            this.Line81.Height = 0.5902778F;
            this.Line81.Left = 0.1965278F;
            this.Line81.LineWeight = 1F;
            this.Line81.Name = "Line81";
            this.Line81.Top = 0F;
            this.Line81.Width = 0F;
            this.Line81.X1 = 0.1965278F;
            this.Line81.X2 = 0.1965278F;
            this.Line81.Y1 = 0F;
            this.Line81.Y2 = 0.5902778F;
            // 
            // Line62
            // 
            this.Line62.Height = 0.5902778F;
            this.Line62.Left = 1.575F;
            this.Line62.LineWeight = 1F;
            this.Line62.Name = "Line62";
            this.Line62.Top = 0F;
            this.Line62.Width = 0F;
            this.Line62.X1 = 1.575F;
            this.Line62.X2 = 1.575F;
            this.Line62.Y1 = 0F;
            this.Line62.Y2 = 0.5902778F;
            // 
            // Line71
            // 
            this.Line71.Height = 0.5902778F;
            this.Line71.Left = 0.9840278F;
            this.Line71.LineWeight = 1F;
            this.Line71.Name = "Line71";
            this.Line71.Top = 0F;
            this.Line71.Width = 0F;
            this.Line71.X1 = 0.9840278F;
            this.Line71.X2 = 0.9840278F;
            this.Line71.Y1 = 0F;
            this.Line71.Y2 = 0.5902778F;
            // 
            // Line52
            // 
            this.Line52.Height = 0.5902778F;
            this.Line52.Left = 2.3625F;
            this.Line52.LineWeight = 1F;
            this.Line52.Name = "Line52";
            this.Line52.Top = 0F;
            this.Line52.Width = 0F;
            this.Line52.X1 = 2.3625F;
            this.Line52.X2 = 2.3625F;
            this.Line52.Y1 = 0F;
            this.Line52.Y2 = 0.5902778F;
            // 
            // Line61
            // 
            this.Line61.Height = 0.5902778F;
            this.Line61.Left = 1.771528F;
            this.Line61.LineWeight = 1F;
            this.Line61.Name = "Line61";
            this.Line61.Top = 0F;
            this.Line61.Width = 0F;
            this.Line61.X1 = 1.771528F;
            this.Line61.X2 = 1.771528F;
            this.Line61.Y1 = 0F;
            this.Line61.Y2 = 0.5902778F;
            // 
            // Line42
            // 
            this.Line42.Height = 0.5902778F;
            this.Line42.Left = 3.149306F;
            this.Line42.LineWeight = 1F;
            this.Line42.Name = "Line42";
            this.Line42.Top = 0F;
            this.Line42.Width = 0F;
            this.Line42.X1 = 3.149306F;
            this.Line42.X2 = 3.149306F;
            this.Line42.Y1 = 0F;
            this.Line42.Y2 = 0.5902778F;
            // 
            // Line51
            // 
            this.Line51.Height = 0.5902778F;
            this.Line51.Left = 2.559028F;
            this.Line51.LineWeight = 1F;
            this.Line51.Name = "Line51";
            this.Line51.Top = 0F;
            this.Line51.Width = 0F;
            this.Line51.X1 = 2.559028F;
            this.Line51.X2 = 2.559028F;
            this.Line51.Y1 = 0F;
            this.Line51.Y2 = 0.5902778F;
            // 
            // Line0
            // 
            this.Line0.Height = 0.5902778F;
            this.Line0.Left = 6.299305F;
            this.Line0.LineWeight = 1F;
            this.Line0.Name = "Line0";
            this.Line0.Top = 0F;
            this.Line0.Width = 0F;
            this.Line0.X1 = 6.299305F;
            this.Line0.X2 = 6.299305F;
            this.Line0.Y1 = 0F;
            this.Line0.Y2 = 0.5902778F;
            // 
            // Line11
            // 
            this.Line11.Height = 0.5902778F;
            this.Line11.Left = 5.708333F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0F;
            this.Line11.Width = 0F;
            this.Line11.X1 = 5.708333F;
            this.Line11.X2 = 5.708333F;
            this.Line11.Y1 = 0F;
            this.Line11.Y2 = 0.5902778F;
            // 
            // Line32
            // 
            this.Line32.Height = 0.5902778F;
            this.Line32.Left = 3.936805F;
            this.Line32.LineWeight = 1F;
            this.Line32.Name = "Line32";
            this.Line32.Top = 0F;
            this.Line32.Width = 0F;
            this.Line32.X1 = 3.936805F;
            this.Line32.X2 = 3.936805F;
            this.Line32.Y1 = 0F;
            this.Line32.Y2 = 0.5902778F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.5902778F;
            this.Line22.Left = 4.724306F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 4.724306F;
            this.Line22.X2 = 4.724306F;
            this.Line22.Y1 = 0F;
            this.Line22.Y2 = 0.5902778F;
            // 
            // Line12
            // 
            this.Line12.Height = 0.5902778F;
            this.Line12.Left = 5.511806F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0F;
            this.Line12.Width = 0F;
            this.Line12.X1 = 5.511806F;
            this.Line12.X2 = 5.511806F;
            this.Line12.Y1 = 0F;
            this.Line12.Y2 = 0.5902778F;
            // 
            // Line82
            // 
            this.Line82.Height = 0.5902778F;
            this.Line82.Left = 0F;
            this.Line82.LineWeight = 1F;
            this.Line82.Name = "Line82";
            this.Line82.Top = 0F;
            this.Line82.Width = 0F;
            this.Line82.X1 = 0F;
            this.Line82.X2 = 0F;
            this.Line82.Y1 = 0F;
            this.Line82.Y2 = 0.5902778F;
            // 
            // ArptSyounin
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.1388889F;
            this.PageSettings.Margins.Left = 1.041667F;
            this.PageSettings.Margins.Right = 0.1388889F;
            this.PageSettings.Margins.Top = 0.6944444F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.322917F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold;" +
            " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weigh" +
            "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold;" +
            " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
