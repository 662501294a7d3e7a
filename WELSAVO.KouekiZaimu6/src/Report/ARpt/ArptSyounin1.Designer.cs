using System.ComponentModel;
using GrapeCity.ActiveReports.Document.Section;
using DDCssLib;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
	/// <summary>
	/// ArptSyounin1 の概要の説明です。
	/// </summary>
	public class ArptSyounin1 : GrapeCity.ActiveReports.SectionReport
	{
		#region ActiveReport デザイナで生成されたコード

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄8;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄4;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line41;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line31;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line72;
        private GrapeCity.ActiveReports.SectionReportModel.Line line下;
        private GrapeCity.ActiveReports.SectionReportModel.Line line上;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄5;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl押印欄6;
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
        #endregion

        //------------------------------------------------------------------------------
        //概要 : コンストラクタ
        //------------------------------------------------------------------------------
        public ArptSyounin1()
		{
			//
			// Windows フォーム デザイナ サポートに必須です。
			//
			InitializeComponent();
		}

		//------------------------------------------------------------------------------
		//概要 : リソースが使用されているすべてをクリーンアップします
		//		<param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		//		<returns>なし</returns>
		//------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport デザイナで生成されたコード
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptSyounin1));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.lbl押印欄8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl押印欄3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl押印欄1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl押印欄7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl押印欄2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl押印欄4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line72 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line下 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line上 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl押印欄5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl押印欄6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.ColumnSpacing = 0.3472222F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lbl押印欄8,
            this.lbl押印欄3,
            this.lbl押印欄1,
            this.lbl押印欄7,
            this.lbl押印欄2,
            this.lbl押印欄4,
            this.Line41,
            this.Line21,
            this.Line31,
            this.Line72,
            this.line下,
            this.line上,
            this.lbl押印欄5,
            this.lbl押印欄6,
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
            // 
            // lbl押印欄8
            // 
            this.lbl押印欄8.Angle = 2700;
            this.lbl押印欄8.Height = 0.5902778F;
            this.lbl押印欄8.HyperLink = null;
            this.lbl押印欄8.Left = 0F;
            this.lbl押印欄8.Name = "lbl押印欄8";
            this.lbl押印欄8.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄8.Text = null;
            this.lbl押印欄8.Top = 0F;
            this.lbl押印欄8.Width = 0.1965278F;
            // 
            // lbl押印欄3
            // 
            this.lbl押印欄3.Angle = 2700;
            this.lbl押印欄3.Height = 0.5902778F;
            this.lbl押印欄3.HyperLink = null;
            this.lbl押印欄3.Left = 3.936805F;
            this.lbl押印欄3.Name = "lbl押印欄3";
            this.lbl押印欄3.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄3.Text = null;
            this.lbl押印欄3.Top = 0F;
            this.lbl押印欄3.Width = 0.1972222F;
            // 
            // lbl押印欄1
            // 
            this.lbl押印欄1.Angle = 2700;
            this.lbl押印欄1.Height = 0.5902778F;
            this.lbl押印欄1.HyperLink = null;
            this.lbl押印欄1.Left = 5.511806F;
            this.lbl押印欄1.Name = "lbl押印欄1";
            this.lbl押印欄1.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄1.Text = null;
            this.lbl押印欄1.Top = 0F;
            this.lbl押印欄1.Width = 0.1965278F;
            // 
            // lbl押印欄7
            // 
            this.lbl押印欄7.Angle = 2700;
            this.lbl押印欄7.Height = 0.5902778F;
            this.lbl押印欄7.HyperLink = null;
            this.lbl押印欄7.Left = 0.7875F;
            this.lbl押印欄7.Name = "lbl押印欄7";
            this.lbl押印欄7.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄7.Text = null;
            this.lbl押印欄7.Top = 0F;
            this.lbl押印欄7.Width = 0.1965278F;
            // 
            // lbl押印欄2
            // 
            this.lbl押印欄2.Angle = 2700;
            this.lbl押印欄2.Height = 0.5902778F;
            this.lbl押印欄2.HyperLink = null;
            this.lbl押印欄2.Left = 4.724306F;
            this.lbl押印欄2.Name = "lbl押印欄2";
            this.lbl押印欄2.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄2.Text = null;
            this.lbl押印欄2.Top = 0F;
            this.lbl押印欄2.Width = 0.1972222F;
            // 
            // lbl押印欄4
            // 
            this.lbl押印欄4.Angle = 2700;
            this.lbl押印欄4.Height = 0.5902778F;
            this.lbl押印欄4.HyperLink = null;
            this.lbl押印欄4.Left = 3.149306F;
            this.lbl押印欄4.Name = "lbl押印欄4";
            this.lbl押印欄4.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄4.Text = null;
            this.lbl押印欄4.Top = 0F;
            this.lbl押印欄4.Width = 0.1972222F;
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
            // line下
            // 
            this.line下.Height = 0F;
            this.line下.Left = 0F;
            this.line下.LineWeight = 1F;
            this.line下.Name = "line下";
            this.line下.Top = 0.5902778F;
            this.line下.Width = 6.299305F;
            this.line下.X1 = 0F;
            this.line下.X2 = 6.299305F;
            this.line下.Y1 = 0.5902778F;
            this.line下.Y2 = 0.5902778F;
            // 
            // line上
            // 
            this.line上.Height = 0F;
            this.line上.Left = 0F;
            this.line上.LineWeight = 1F;
            this.line上.Name = "line上";
            this.line上.Top = 0F;
            this.line上.Width = 6.299305F;
            this.line上.X1 = 0F;
            this.line上.X2 = 6.299305F;
            this.line上.Y1 = 0F;
            this.line上.Y2 = 0F;
            // 
            // lbl押印欄5
            // 
            this.lbl押印欄5.Angle = 2700;
            this.lbl押印欄5.Height = 0.5902778F;
            this.lbl押印欄5.HyperLink = null;
            this.lbl押印欄5.Left = 2.3625F;
            this.lbl押印欄5.Name = "lbl押印欄5";
            this.lbl押印欄5.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄5.Text = null;
            this.lbl押印欄5.Top = 0F;
            this.lbl押印欄5.Width = 0.1965278F;
            // 
            // lbl押印欄6
            // 
            this.lbl押印欄6.Angle = 2700;
            this.lbl押印欄6.Height = 0.5902778F;
            this.lbl押印欄6.HyperLink = null;
            this.lbl押印欄6.Left = 1.575F;
            this.lbl押印欄6.Name = "lbl押印欄6";
            this.lbl押印欄6.Style = "font-family: \'@ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl押印欄6.Text = null;
            this.lbl押印欄6.Top = 0F;
            this.lbl押印欄6.Width = 0.1965278F;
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
            // ArptSyounin1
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-" +
                        "weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl押印欄6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
