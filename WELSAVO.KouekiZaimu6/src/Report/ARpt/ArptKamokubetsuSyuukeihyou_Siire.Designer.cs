using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// ArptKamokubetsuSyuukeihyou. 科目別集計表印刷
    /// </summary>
    public class ArptKamokubetsuSyuukeihyou_Siire : GrapeCity.ActiveReports.SectionReport
    {
        const int C_ZEIKOMI_RATE    = 105;
        const int C_ZEIKOMI_RATE_8  = 108;
        const int C_ZEIKOMI_RATE_10 = 110;

        private decimal m_sumA1;
        private decimal m_sumB1_5;
        private decimal m_sumB1_5_80;
        private decimal m_sumB1_8;
        private decimal m_sumB1_8_80;
        private decimal m_sumB1_light8;
        private decimal m_sumB1_light8_80;
        private decimal m_sumB1_10;
        private decimal m_sumB1_10_80;
        private decimal m_sumB2_5;
        private decimal m_sumB2_5_80;
        private decimal m_sumB2_8;
        private decimal m_sumB2_8_80;
        private decimal m_sumB2_light8;
        private decimal m_sumB2_light8_80;
        private decimal m_sumB2_10;
        private decimal m_sumB2_10_80;
        private decimal m_sumC1;
        private decimal m_sumE1;
        private System.Drawing.Font m_kamokuFont;

        public ArptKamokubetsuSyuukeihyou_Siire()
        {
            InitializeComponent();
        }

        private void ReportFooter_Format(object sender, System.EventArgs e)
        {
            FieldSA1.Value = m_sumA1;
            FieldSB1_5.Value = m_sumB1_5;
            FieldSB1_5_80.Value = m_sumB1_5_80;
            FieldSB1_8.Value = m_sumB1_8;
            FieldSB1_8_80.Value = m_sumB1_8_80;
            FieldSB1_light8.Value = m_sumB1_light8;
            FieldSB1_light8_80.Value = m_sumB1_light8_80;
            FieldSB1_10.Value = m_sumB1_10;
            FieldSB1_10_80.Value = m_sumB1_10_80;
            FieldSB2_5.Value = m_sumB2_5;
            FieldSB2_5_80.Value = m_sumB2_5_80;
            FieldSB2_8.Value = m_sumB2_8;
            FieldSB2_8_80.Value = m_sumB2_8_80;
            FieldSB2_light8.Value = m_sumB2_light8;
            FieldSB2_light8_80.Value = m_sumB2_light8_80;
            FieldSB2_10.Value = m_sumB2_10;
            FieldSB2_10_80.Value = m_sumB2_10_80;
            FieldSC.Value = m_sumC1;
            FieldSE1.Value = m_sumE1;
        }

        private void Detail_Format(object sender, System.EventArgs e)
        {
            FieldA1.Value = WELSAVO.DB.Nz.Replace(Fields["決算額"].Value, 0).ToDecimal();

            // 課税5
            FieldB2_5.Value = WELSAVO.DB.Nz.Replace(Fields["課税5"].Value, 0).ToDecimal() * 5 / C_ZEIKOMI_RATE;
            FieldB2_5_80.Value = WELSAVO.DB.Nz.Replace(Fields["課税5_80"].Value, 0).ToDecimal() * 5 / C_ZEIKOMI_RATE;
            // 課税8
            FieldB2_8.Value = WELSAVO.DB.Nz.Replace(Fields["課税8"].Value, 0).ToDecimal() * 8 / C_ZEIKOMI_RATE_8;
            FieldB2_8_80.Value = WELSAVO.DB.Nz.Replace(Fields["課税8_80"].Value, 0).ToDecimal() * 8 / C_ZEIKOMI_RATE_8;
            // 課税軽8
            FieldB2_light8.Value = WELSAVO.DB.Nz.Replace(Fields["課税軽8"].Value, 0).ToDecimal() * 8 / C_ZEIKOMI_RATE_8;
            FieldB2_light8_80.Value = WELSAVO.DB.Nz.Replace(Fields["課税軽8_80"].Value, 0).ToDecimal() * 8 / C_ZEIKOMI_RATE_8;
            // 課税10
            FieldB2_10.Value = WELSAVO.DB.Nz.Replace(Fields["課税10"].Value, 0).ToDecimal() * 10 / C_ZEIKOMI_RATE_10;
            FieldB2_10_80.Value = WELSAVO.DB.Nz.Replace(Fields["課税10_80"].Value, 0).ToDecimal() * 10 / C_ZEIKOMI_RATE_10;

            // その他計
            FieldE1.Value = Nz.Replace(FieldA1.Value, 0).ToDecimal()
                          - ( Nz.Replace(FieldB1_5.Value, 0).ToDecimal() 
                            + Nz.Replace(FieldB1_5_80.Value, 0).ToDecimal() 
                            + Nz.Replace(FieldB1_8.Value, 0).ToDecimal() 
                            + Nz.Replace(FieldB1_8_80.Value, 0).ToDecimal() 
                            + Nz.Replace(FieldB1_light8.Value, 0).ToDecimal() 
                            + Nz.Replace(FieldB1_light8_80.Value, 0).ToDecimal() 
                            + Nz.Replace(FieldB1_10.Value, 0).ToDecimal()
                            + Nz.Replace(FieldB1_10_80.Value, 0).ToDecimal())
                            - Nz.Replace(FieldC.Value, 0).ToDecimal();

            if (Nz.Replace(Fields["大中小"].Value, 1).ToInt32() == 1)
            {
                FieldKamoku.Value = Nz.Replace(Fields["科目名"].Value, "").ToString();

                m_sumA1 = m_sumA1 + Nz.Replace(FieldA1.Value, 0).ToDecimal();
                m_sumB1_5 = m_sumB1_5 + Nz.Replace(FieldB1_5.Value, 0).ToDecimal();
                m_sumB1_5_80 = m_sumB1_5_80 + Nz.Replace(FieldB1_5_80.Value, 0).ToDecimal();
                m_sumB1_8 = m_sumB1_8 + Nz.Replace(FieldB1_8.Value, 0).ToDecimal();
                m_sumB1_8_80 = m_sumB1_8_80 + Nz.Replace(FieldB1_8_80.Value, 0).ToDecimal();
                m_sumB1_light8 = m_sumB1_light8 + Nz.Replace(FieldB1_light8.Value, 0).ToDecimal();
                m_sumB1_light8_80 = m_sumB1_light8_80 + Nz.Replace(FieldB1_light8_80.Value, 0).ToDecimal();
                m_sumB1_10 = m_sumB1_10 + Nz.Replace(FieldB1_10.Value, 0).ToDecimal();
                m_sumB1_10_80 = m_sumB1_10_80 + Nz.Replace(FieldB1_10_80.Value, 0).ToDecimal();
                m_sumB2_5 = m_sumB2_5 + Nz.Replace(FieldB2_5.Value, 0).ToDecimal();
                m_sumB2_5_80 = m_sumB2_5_80 + Nz.Replace(FieldB2_5_80.Value, 0).ToDecimal();
                m_sumB2_8 = m_sumB2_8 + Nz.Replace(FieldB2_8.Value, 0).ToDecimal();
                m_sumB2_8_80 = m_sumB2_8_80 + Nz.Replace(FieldB2_8_80.Value, 0).ToDecimal();
                m_sumB2_light8 = m_sumB2_light8 + Nz.Replace(FieldB2_light8.Value, 0).ToDecimal();
                m_sumB2_light8_80 = m_sumB2_light8_80 + Nz.Replace(FieldB2_light8_80.Value, 0).ToDecimal();
                m_sumB2_10 = m_sumB2_10 + Nz.Replace(FieldB2_10.Value, 0).ToDecimal();
                m_sumB2_10_80 = m_sumB2_10_80 + Nz.Replace(FieldB2_10_80.Value, 0).ToDecimal();
                m_sumC1 = m_sumC1 + Nz.Replace(FieldC.Value, 0).ToDecimal();
                m_sumE1 = m_sumE1 + Nz.Replace(FieldE1.Value, 0).ToDecimal();

                // 項目色設定
                FieldKamoku.BackColor = System.Drawing.Color.LightGray;
                FieldA1.BackColor = System.Drawing.Color.LightGray;
                FieldB1_5.BackColor = System.Drawing.Color.LightGray;
                FieldB1_5_80.BackColor = System.Drawing.Color.LightGray;
                FieldB1_8.BackColor = System.Drawing.Color.LightGray;
                FieldB1_8_80.BackColor = System.Drawing.Color.LightGray;
                FieldB1_light8.BackColor = System.Drawing.Color.LightGray;
                FieldB1_light8_80.BackColor = System.Drawing.Color.LightGray;
                FieldB1_10.BackColor = System.Drawing.Color.LightGray;
                FieldB1_10_80.BackColor = System.Drawing.Color.LightGray;
                FieldB2_5.BackColor = System.Drawing.Color.LightGray;
                FieldB2_5_80.BackColor = System.Drawing.Color.LightGray;
                FieldB2_8.BackColor = System.Drawing.Color.LightGray;
                FieldB2_8_80.BackColor = System.Drawing.Color.LightGray;
                FieldB2_light8.BackColor = System.Drawing.Color.LightGray;
                FieldB2_light8_80.BackColor = System.Drawing.Color.LightGray;
                FieldB2_10.BackColor = System.Drawing.Color.LightGray;
                FieldB2_10_80.BackColor = System.Drawing.Color.LightGray;
                FieldC.BackColor = System.Drawing.Color.LightGray;
                FieldD.BackColor = System.Drawing.Color.LightGray;
                FieldE1.BackColor = System.Drawing.Color.LightGray;

                // 項目フォント設定
                SetKamokuFont();

                // 区分線表示／非表示
                Line1.Visible = true;
            }
            else if (Nz.Replace(Fields["大中小"].Value, 1).ToInt32() == 2)
            {
                // 科目欄       項目色なし。先頭4スペース
                FieldKamoku.Value = Nz.Replace("    " + Fields["科目名"].Value, "").ToString();

                // 項目色設定
                FieldKamoku.BackColor = System.Drawing.Color.Transparent;
                FieldA1.BackColor = System.Drawing.Color.Transparent;
                FieldB1_5.BackColor = System.Drawing.Color.Transparent;
                FieldB1_5_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_8.BackColor = System.Drawing.Color.Transparent;
                FieldB1_8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_light8.BackColor = System.Drawing.Color.Transparent;
                FieldB1_light8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_10.BackColor = System.Drawing.Color.Transparent;
                FieldB1_10_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_5.BackColor = System.Drawing.Color.Transparent;
                FieldB2_5_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_8.BackColor = System.Drawing.Color.Transparent;
                FieldB2_8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_light8.BackColor = System.Drawing.Color.Transparent;
                FieldB2_light8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_10.BackColor = System.Drawing.Color.Transparent;
                FieldB2_10_80.BackColor = System.Drawing.Color.Transparent;
                FieldC.BackColor = System.Drawing.Color.Transparent;
                FieldD.BackColor = System.Drawing.Color.Transparent;
                FieldE1.BackColor = System.Drawing.Color.Transparent;

                // フォント
                SetKamokuFont();

                // 区分行表示
                Line1.Visible = false;
            }
            else if (Nz.Replace(Fields["大中小"].Value, 1).ToInt32() == 3)
            {
                // 科目欄       項目色なし。先頭10スペース
                FieldKamoku.Value = Nz.Replace("          " + Fields["科目名"].Value, "").ToString();

                // 項目色設定
                FieldKamoku.BackColor = System.Drawing.Color.Transparent;
                FieldA1.BackColor = System.Drawing.Color.Transparent;
                FieldB1_5.BackColor = System.Drawing.Color.Transparent;
                FieldB1_5_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_8.BackColor = System.Drawing.Color.Transparent;
                FieldB1_8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_light8.BackColor = System.Drawing.Color.Transparent;
                FieldB1_light8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_10.BackColor = System.Drawing.Color.Transparent;
                FieldB1_10_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_5.BackColor = System.Drawing.Color.Transparent;
                FieldB2_5_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_8.BackColor = System.Drawing.Color.Transparent;
                FieldB2_8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_light8.BackColor = System.Drawing.Color.Transparent;
                FieldB2_light8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_10.BackColor = System.Drawing.Color.Transparent;
                FieldB2_10_80.BackColor = System.Drawing.Color.Transparent;
                FieldC.BackColor = System.Drawing.Color.Transparent;
                FieldD.BackColor = System.Drawing.Color.Transparent;
                FieldE1.BackColor = System.Drawing.Color.Transparent;

                // フォント
                SetKamokuFont();

                // 区分行表示
                Line1.Visible = false;
            }
            else
            {
                // 科目欄       項目色なし。先頭12スペース
                FieldKamoku.Value = Nz.Replace("            " + Fields["科目名"].Value, "").ToString();

                // 項目色設定
                FieldKamoku.BackColor = System.Drawing.Color.Transparent;
                FieldA1.BackColor = System.Drawing.Color.Transparent;
                FieldB1_5.BackColor = System.Drawing.Color.Transparent;
                FieldB1_5_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_8.BackColor = System.Drawing.Color.Transparent;
                FieldB1_8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_light8.BackColor = System.Drawing.Color.Transparent;
                FieldB1_light8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB1_10.BackColor = System.Drawing.Color.Transparent;
                FieldB1_10_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_5.BackColor = System.Drawing.Color.Transparent;
                FieldB2_5_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_8.BackColor = System.Drawing.Color.Transparent;
                FieldB2_8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_light8.BackColor = System.Drawing.Color.Transparent;
                FieldB2_light8_80.BackColor = System.Drawing.Color.Transparent;
                FieldB2_10.BackColor = System.Drawing.Color.Transparent;
                FieldB2_10_80.BackColor = System.Drawing.Color.Transparent;
                FieldC.BackColor = System.Drawing.Color.Transparent;
                FieldD.BackColor = System.Drawing.Color.Transparent;
                FieldE1.BackColor = System.Drawing.Color.Transparent;

                // フォント
                SetKamokuFont();

                // 区分行表示
                Line1.Visible = false;
            }
        }

        private void SetKamokuFont()
        {
            if (m_kamokuFont == null)
            {
                m_kamokuFont = new System.Drawing.Font(FieldKamoku.Font.FontFamily, 9);
            }
            FieldKamoku.Font = m_kamokuFont;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_kamokuFont != null)
            {
                m_kamokuFont.Dispose();
                m_kamokuFont = null;
            }
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_light8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldKamoku;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitle;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSE1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSC;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_light8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_light8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSA1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSum;
        public GrapeCity.ActiveReports.SectionReportModel.Label lblSubTitle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_5_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_5_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_10_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_10_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_5_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_5_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_10_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_10_80;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label LabelB;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKessanKingaku;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKamokumei;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        public GrapeCity.ActiveReports.SectionReportModel.Label lblSegName;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelC;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelB_10_80;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelB_10;
        public GrapeCity.ActiveReports.SectionReportModel.Label Label11;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelE;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelD;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldA1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_10;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_light8;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_8;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_5;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldE1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldC;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldD;
        public GrapeCity.ActiveReports.SectionReportModel.Label lblTerm;
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptKamokubetsuSyuukeihyou_Siire));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.FieldD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldC = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_light8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_light8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_10_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_10_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_5_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_5_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldE1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldA1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldKamoku = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSubTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.FieldSE1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSC = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSA1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblSum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.FieldSB1_5_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_5_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_light8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_light8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_10_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_10_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.LabelD = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelC = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelB_10_80 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelB_10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelB = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKessanKingaku = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKamokumei = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblTerm = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_5_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_5_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_5_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_5_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB_10_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKessanKingaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokumei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.FieldD,
            this.FieldC,
            this.FieldB1_light8_80,
            this.FieldB2_light8_80,
            this.FieldB1_10_80,
            this.FieldB2_10_80,
            this.FieldB1_10,
            this.FieldB2_10,
            this.FieldB1_light8,
            this.FieldB2_light8,
            this.FieldB1_8_80,
            this.FieldB2_8_80,
            this.FieldB1_8,
            this.FieldB2_8,
            this.FieldB1_5_80,
            this.FieldB2_5_80,
            this.FieldB1_5,
            this.FieldB2_5,
            this.FieldE1,
            this.FieldA1,
            this.FieldKamoku,
            this.Line1});
            this.Detail.Height = 0.2951389F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // FieldD
            // 
            this.FieldD.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD.Height = 0.2951389F;
            this.FieldD.Left = 13.54F;
            this.FieldD.Name = "FieldD";
            this.FieldD.OutputFormat = resources.GetString("FieldD.OutputFormat");
            this.FieldD.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldD.Text = null;
            this.FieldD.Top = 0F;
            this.FieldD.Width = 0.9847222F;
            // 
            // FieldC
            // 
            this.FieldC.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldC.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldC.DataField = "非課税";
            this.FieldC.Height = 0.2951389F;
            this.FieldC.Left = 12.555F;
            this.FieldC.Name = "FieldC";
            this.FieldC.OutputFormat = resources.GetString("FieldC.OutputFormat");
            this.FieldC.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldC.Text = "C";
            this.FieldC.Top = 0F;
            this.FieldC.Width = 0.9840278F;
            // 
            // FieldB1_light8_80
            // 
            this.FieldB1_light8_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_light8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8_80.DataField = "課税軽8_80";
            this.FieldB1_light8_80.Height = 0.2951389F;
            this.FieldB1_light8_80.Left = 9.603001F;
            this.FieldB1_light8_80.Name = "FieldB1_light8_80";
            this.FieldB1_light8_80.OutputFormat = resources.GetString("FieldB1_light8_80.OutputFormat");
            this.FieldB1_light8_80.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_light8_80.Text = "B1_軽8_80";
            this.FieldB1_light8_80.Top = 0F;
            this.FieldB1_light8_80.Width = 0.9847222F;
            // 
            // FieldB2_light8_80
            // 
            this.FieldB2_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_light8_80.Height = 0.09861111F;
            this.FieldB2_light8_80.Left = 9.603001F;
            this.FieldB2_light8_80.Name = "FieldB2_light8_80";
            this.FieldB2_light8_80.OutputFormat = resources.GetString("FieldB2_light8_80.OutputFormat");
            this.FieldB2_light8_80.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_light8_80.Text = "B2_軽8_80";
            this.FieldB2_light8_80.Top = 0F;
            this.FieldB2_light8_80.Width = 0.9847222F;
            // 
            // FieldB1_10_80
            // 
            this.FieldB1_10_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_10_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_10_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10_80.DataField = "課税10_80";
            this.FieldB1_10_80.Height = 0.2951389F;
            this.FieldB1_10_80.Left = 11.572F;
            this.FieldB1_10_80.Name = "FieldB1_10_80";
            this.FieldB1_10_80.OutputFormat = resources.GetString("FieldB1_10_80.OutputFormat");
            this.FieldB1_10_80.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_10_80.Text = "B1_10_80";
            this.FieldB1_10_80.Top = 0F;
            this.FieldB1_10_80.Width = 0.9840278F;
            // 
            // FieldB2_10_80
            // 
            this.FieldB2_10_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_10_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_10_80.Height = 0.09861111F;
            this.FieldB2_10_80.Left = 11.572F;
            this.FieldB2_10_80.Name = "FieldB2_10_80";
            this.FieldB2_10_80.OutputFormat = resources.GetString("FieldB2_10_80.OutputFormat");
            this.FieldB2_10_80.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_10_80.Text = "B2_10_80";
            this.FieldB2_10_80.Top = 0F;
            this.FieldB2_10_80.Width = 0.9840278F;
            // 
            // FieldB1_10
            // 
            this.FieldB1_10.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10.DataField = "課税10";
            this.FieldB1_10.Height = 0.2951389F;
            this.FieldB1_10.Left = 10.588F;
            this.FieldB1_10.Name = "FieldB1_10";
            this.FieldB1_10.OutputFormat = resources.GetString("FieldB1_10.OutputFormat");
            this.FieldB1_10.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_10.Text = "B1_10";
            this.FieldB1_10.Top = 0F;
            this.FieldB1_10.Width = 0.9840278F;
            // 
            // FieldB2_10
            // 
            this.FieldB2_10.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_10.Height = 0.09861111F;
            this.FieldB2_10.Left = 10.588F;
            this.FieldB2_10.Name = "FieldB2_10";
            this.FieldB2_10.OutputFormat = resources.GetString("FieldB2_10.OutputFormat");
            this.FieldB2_10.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_10.Text = "B2_10";
            this.FieldB2_10.Top = 0F;
            this.FieldB2_10.Width = 0.9840278F;
            // 
            // FieldB1_light8
            // 
            this.FieldB1_light8.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8.DataField = "課税軽8";
            this.FieldB1_light8.Height = 0.2951389F;
            this.FieldB1_light8.Left = 8.618F;
            this.FieldB1_light8.Name = "FieldB1_light8";
            this.FieldB1_light8.OutputFormat = resources.GetString("FieldB1_light8.OutputFormat");
            this.FieldB1_light8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_light8.Text = "B1_軽8";
            this.FieldB1_light8.Top = 0F;
            this.FieldB1_light8.Width = 0.9847222F;
            // 
            // FieldB2_light8
            // 
            this.FieldB2_light8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_light8.Height = 0.09861111F;
            this.FieldB2_light8.Left = 8.618F;
            this.FieldB2_light8.Name = "FieldB2_light8";
            this.FieldB2_light8.OutputFormat = resources.GetString("FieldB2_light8.OutputFormat");
            this.FieldB2_light8.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_light8.Text = "B2_軽8";
            this.FieldB2_light8.Top = 0F;
            this.FieldB2_light8.Width = 0.9847222F;
            // 
            // FieldB1_8_80
            // 
            this.FieldB1_8_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8_80.DataField = "課税8_80";
            this.FieldB1_8_80.Height = 0.2951389F;
            this.FieldB1_8_80.Left = 7.635F;
            this.FieldB1_8_80.Name = "FieldB1_8_80";
            this.FieldB1_8_80.OutputFormat = resources.GetString("FieldB1_8_80.OutputFormat");
            this.FieldB1_8_80.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_8_80.Text = "B1_8_80";
            this.FieldB1_8_80.Top = 0F;
            this.FieldB1_8_80.Width = 0.9840278F;
            // 
            // FieldB2_8_80
            // 
            this.FieldB2_8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_8_80.Height = 0.09861111F;
            this.FieldB2_8_80.Left = 7.635F;
            this.FieldB2_8_80.Name = "FieldB2_8_80";
            this.FieldB2_8_80.OutputFormat = resources.GetString("FieldB2_8_80.OutputFormat");
            this.FieldB2_8_80.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_8_80.Text = "B2_8_80";
            this.FieldB2_8_80.Top = 0F;
            this.FieldB2_8_80.Width = 0.9840278F;
            // 
            // FieldB1_8
            // 
            this.FieldB1_8.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8.DataField = "課税8";
            this.FieldB1_8.Height = 0.2951389F;
            this.FieldB1_8.Left = 6.65F;
            this.FieldB1_8.Name = "FieldB1_8";
            this.FieldB1_8.OutputFormat = resources.GetString("FieldB1_8.OutputFormat");
            this.FieldB1_8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_8.Text = "B1_8";
            this.FieldB1_8.Top = 0F;
            this.FieldB1_8.Width = 0.9840278F;
            // 
            // FieldB2_8
            // 
            this.FieldB2_8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_8.Height = 0.09861111F;
            this.FieldB2_8.Left = 6.65F;
            this.FieldB2_8.Name = "FieldB2_8";
            this.FieldB2_8.OutputFormat = resources.GetString("FieldB2_8.OutputFormat");
            this.FieldB2_8.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_8.Text = "B2_8";
            this.FieldB2_8.Top = 0F;
            this.FieldB2_8.Width = 0.9840278F;
            // 
            // FieldB1_5_80
            // 
            this.FieldB1_5_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_5_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_5_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_5_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_5_80.DataField = "課税5_80";
            this.FieldB1_5_80.Height = 0.2951389F;
            this.FieldB1_5_80.Left = 5.666F;
            this.FieldB1_5_80.Name = "FieldB1_5_80";
            this.FieldB1_5_80.OutputFormat = resources.GetString("FieldB1_5_80.OutputFormat");
            this.FieldB1_5_80.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_5_80.Text = "B1_5_80";
            this.FieldB1_5_80.Top = 0F;
            this.FieldB1_5_80.Width = 0.9840278F;
            // 
            // FieldB2_5_80
            // 
            this.FieldB2_5_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_5_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_5_80.Height = 0.09861111F;
            this.FieldB2_5_80.Left = 5.666F;
            this.FieldB2_5_80.Name = "FieldB2_5_80";
            this.FieldB2_5_80.OutputFormat = resources.GetString("FieldB2_5_80.OutputFormat");
            this.FieldB2_5_80.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_5_80.Text = "B2_5_80";
            this.FieldB2_5_80.Top = 0F;
            this.FieldB2_5_80.Width = 0.9840278F;
            // 
            // FieldB1_5
            // 
            this.FieldB1_5.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_5.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB1_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_5.DataField = "課税5";
            this.FieldB1_5.Height = 0.2951389F;
            this.FieldB1_5.Left = 4.681723F;
            this.FieldB1_5.Name = "FieldB1_5";
            this.FieldB1_5.OutputFormat = resources.GetString("FieldB1_5.OutputFormat");
            this.FieldB1_5.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_5.Text = "B1_5";
            this.FieldB1_5.Top = 0F;
            this.FieldB1_5.Width = 0.9840278F;
            // 
            // FieldB2_5
            // 
            this.FieldB2_5.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldB2_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_5.Height = 0.09861111F;
            this.FieldB2_5.Left = 4.681723F;
            this.FieldB2_5.Name = "FieldB2_5";
            this.FieldB2_5.OutputFormat = resources.GetString("FieldB2_5.OutputFormat");
            this.FieldB2_5.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_5.Text = "B2_5";
            this.FieldB2_5.Top = 0F;
            this.FieldB2_5.Width = 0.9840278F;
            // 
            // FieldE1
            // 
            this.FieldE1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldE1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldE1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldE1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldE1.Height = 0.2951389F;
            this.FieldE1.Left = 14.52409F;
            this.FieldE1.Name = "FieldE1";
            this.FieldE1.OutputFormat = resources.GetString("FieldE1.OutputFormat");
            this.FieldE1.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldE1.Text = "E1";
            this.FieldE1.Top = 0F;
            this.FieldE1.Width = 0.9840278F;
            // 
            // FieldA1
            // 
            this.FieldA1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldA1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldA1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldA1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldA1.DataField = "決算額";
            this.FieldA1.Height = 0.2951389F;
            this.FieldA1.Left = 3.697F;
            this.FieldA1.Name = "FieldA1";
            this.FieldA1.OutputFormat = resources.GetString("FieldA1.OutputFormat");
            this.FieldA1.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldA1.Text = "A1";
            this.FieldA1.Top = 0F;
            this.FieldA1.Width = 0.9847222F;
            // 
            // FieldKamoku
            // 
            this.FieldKamoku.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldKamoku.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldKamoku.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldKamoku.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Height = 0.2951389F;
            this.FieldKamoku.Left = 0F;
            this.FieldKamoku.Name = "FieldKamoku";
            this.FieldKamoku.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 128";
            this.FieldKamoku.Text = "Kamokumei";
            this.FieldKamoku.Top = 0F;
            this.FieldKamoku.Width = 3.697F;
            // 
            // Line1
            // 
            this.Line1.Height = 5.960464E-08F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 15.5075F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 15.5075F;
            this.Line1.Y1 = 5.960464E-08F;
            this.Line1.Y2 = 0F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTitle,
            this.lblSubTitle,
            this.lblSegName,
            this.lblTerm});
            this.ReportHeader.Height = 0.4692222F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.2951389F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-size: 14.5pt; text-align: center; vertical-align: middle";
            this.lblTitle.Text = "消費税等科目別集計表";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 15.508F;
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.Height = 0.1972222F;
            this.lblSubTitle.HyperLink = null;
            this.lblSubTitle.Left = 14.229F;
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Style = "text-align: center; vertical-align: middle";
            this.lblSubTitle.Text = null;
            this.lblSubTitle.Top = 0.098F;
            this.lblSubTitle.Width = 1.279167F;
            // 
            // lblSegName
            // 
            this.lblSegName.Height = 0.1972222F;
            this.lblSegName.HyperLink = null;
            this.lblSegName.Left = 0F;
            this.lblSegName.Name = "lblSegName";
            this.lblSegName.Style = "text-align: left; vertical-align: middle";
            this.lblSegName.Text = null;
            this.lblSegName.Top = 0.098F;
            this.lblSegName.Width = 3.936805F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.FieldSE1,
            this.FieldSD,
            this.FieldSC,
            this.FieldSB1_10,
            this.FieldSB2_10,
            this.FieldSB1_light8,
            this.FieldSB2_light8,
            this.FieldSB1_8,
            this.FieldSB2_8,
            this.FieldSB1_5,
            this.FieldSB2_5,
            this.FieldSA1,
            this.lblSum,
            this.FieldSB1_5_80,
            this.FieldSB2_5_80,
            this.FieldSB1_8_80,
            this.FieldSB2_8_80,
            this.FieldSB1_light8_80,
            this.FieldSB2_light8_80,
            this.FieldSB1_10_80,
            this.FieldSB2_10_80});
            this.ReportFooter.Height = 0.2955279F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // FieldSE1
            // 
            this.FieldSE1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSE1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSE1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSE1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Height = 0.2951389F;
            this.FieldSE1.Left = 14.52409F;
            this.FieldSE1.Name = "FieldSE1";
            this.FieldSE1.OutputFormat = resources.GetString("FieldSE1.OutputFormat");
            this.FieldSE1.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSE1.Text = "SE1";
            this.FieldSE1.Top = 0F;
            this.FieldSE1.Width = 0.9840278F;
            // 
            // FieldSD
            // 
            this.FieldSD.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSD.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD.Height = 0.2951389F;
            this.FieldSD.Left = 13.54005F;
            this.FieldSD.Name = "FieldSD";
            this.FieldSD.OutputFormat = resources.GetString("FieldSD.OutputFormat");
            this.FieldSD.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSD.Text = null;
            this.FieldSD.Top = 0F;
            this.FieldSD.Width = 0.9840278F;
            // 
            // FieldSC
            // 
            this.FieldSC.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSC.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC.Height = 0.2951389F;
            this.FieldSC.Left = 12.554F;
            this.FieldSC.Name = "FieldSC";
            this.FieldSC.OutputFormat = resources.GetString("FieldSC.OutputFormat");
            this.FieldSC.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSC.Text = "SC";
            this.FieldSC.Top = 0F;
            this.FieldSC.Width = 0.9847222F;
            // 
            // FieldSB1_10
            // 
            this.FieldSB1_10.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10.Height = 0.1965278F;
            this.FieldSB1_10.Left = 10.588F;
            this.FieldSB1_10.Name = "FieldSB1_10";
            this.FieldSB1_10.OutputFormat = resources.GetString("FieldSB1_10.OutputFormat");
            this.FieldSB1_10.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_10.Text = "SB1_10";
            this.FieldSB1_10.Top = 0.09899998F;
            this.FieldSB1_10.Width = 0.9840278F;
            // 
            // FieldSB2_10
            // 
            this.FieldSB2_10.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10.Height = 0.09861111F;
            this.FieldSB2_10.Left = 10.588F;
            this.FieldSB2_10.Name = "FieldSB2_10";
            this.FieldSB2_10.OutputFormat = resources.GetString("FieldSB2_10.OutputFormat");
            this.FieldSB2_10.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_10.Text = "SB2_10";
            this.FieldSB2_10.Top = 0F;
            this.FieldSB2_10.Width = 0.9840278F;
            // 
            // FieldSB1_light8
            // 
            this.FieldSB1_light8.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8.Height = 0.1965278F;
            this.FieldSB1_light8.Left = 8.618F;
            this.FieldSB1_light8.Name = "FieldSB1_light8";
            this.FieldSB1_light8.OutputFormat = resources.GetString("FieldSB1_light8.OutputFormat");
            this.FieldSB1_light8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_light8.Text = "SB1_軽8";
            this.FieldSB1_light8.Top = 0.09899998F;
            this.FieldSB1_light8.Width = 0.9847222F;
            // 
            // FieldSB2_light8
            // 
            this.FieldSB2_light8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_light8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8.Height = 0.09861111F;
            this.FieldSB2_light8.Left = 8.619F;
            this.FieldSB2_light8.Name = "FieldSB2_light8";
            this.FieldSB2_light8.OutputFormat = resources.GetString("FieldSB2_light8.OutputFormat");
            this.FieldSB2_light8.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_light8.Text = "SB2_軽8";
            this.FieldSB2_light8.Top = 0F;
            this.FieldSB2_light8.Width = 0.9847222F;
            // 
            // FieldSB1_8
            // 
            this.FieldSB1_8.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8.Height = 0.1965278F;
            this.FieldSB1_8.Left = 6.651F;
            this.FieldSB1_8.Name = "FieldSB1_8";
            this.FieldSB1_8.OutputFormat = resources.GetString("FieldSB1_8.OutputFormat");
            this.FieldSB1_8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_8.Text = "SB1_8";
            this.FieldSB1_8.Top = 0.09900004F;
            this.FieldSB1_8.Width = 0.9840278F;
            // 
            // FieldSB2_8
            // 
            this.FieldSB2_8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8.Height = 0.09861111F;
            this.FieldSB2_8.Left = 6.651F;
            this.FieldSB2_8.Name = "FieldSB2_8";
            this.FieldSB2_8.OutputFormat = resources.GetString("FieldSB2_8.OutputFormat");
            this.FieldSB2_8.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_8.Text = "SB2_8";
            this.FieldSB2_8.Top = 0F;
            this.FieldSB2_8.Width = 0.9840278F;
            // 
            // FieldSB1_5
            // 
            this.FieldSB1_5.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_5.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_5.Height = 0.1965278F;
            this.FieldSB1_5.Left = 4.681723F;
            this.FieldSB1_5.Name = "FieldSB1_5";
            this.FieldSB1_5.OutputFormat = resources.GetString("FieldSB1_5.OutputFormat");
            this.FieldSB1_5.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_5.Text = "SB1_5";
            this.FieldSB1_5.Top = 0.09861111F;
            this.FieldSB1_5.Width = 0.9840278F;
            // 
            // FieldSB2_5
            // 
            this.FieldSB2_5.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_5.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_5.Height = 0.09861111F;
            this.FieldSB2_5.Left = 4.681723F;
            this.FieldSB2_5.Name = "FieldSB2_5";
            this.FieldSB2_5.OutputFormat = resources.GetString("FieldSB2_5.OutputFormat");
            this.FieldSB2_5.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_5.Text = "SB2_5";
            this.FieldSB2_5.Top = 0F;
            this.FieldSB2_5.Width = 0.9840278F;
            // 
            // FieldSA1
            // 
            this.FieldSA1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSA1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSA1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSA1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Height = 0.2951389F;
            this.FieldSA1.Left = 3.697F;
            this.FieldSA1.Name = "FieldSA1";
            this.FieldSA1.OutputFormat = resources.GetString("FieldSA1.OutputFormat");
            this.FieldSA1.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSA1.Text = "SA1";
            this.FieldSA1.Top = 0F;
            this.FieldSA1.Width = 0.9847222F;
            // 
            // lblSum
            // 
            this.lblSum.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Height = 0.2951389F;
            this.lblSum.HyperLink = null;
            this.lblSum.Left = 0F;
            this.lblSum.Name = "lblSum";
            this.lblSum.Style = "background-color: LightGrey; text-align: center; vertical-align: middle";
            this.lblSum.Text = "合   計";
            this.lblSum.Top = 0F;
            this.lblSum.Width = 3.697F;
            // 
            // FieldSB1_5_80
            // 
            this.FieldSB1_5_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_5_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_5_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_5_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_5_80.Height = 0.1965278F;
            this.FieldSB1_5_80.Left = 5.666F;
            this.FieldSB1_5_80.Name = "FieldSB1_5_80";
            this.FieldSB1_5_80.OutputFormat = resources.GetString("FieldSB1_5_80.OutputFormat");
            this.FieldSB1_5_80.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_5_80.Text = "SB1_5_80";
            this.FieldSB1_5_80.Top = 0.09900001F;
            this.FieldSB1_5_80.Width = 0.9840278F;
            // 
            // FieldSB2_5_80
            // 
            this.FieldSB2_5_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_5_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_5_80.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_5_80.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_5_80.Height = 0.09861111F;
            this.FieldSB2_5_80.Left = 5.666F;
            this.FieldSB2_5_80.Name = "FieldSB2_5_80";
            this.FieldSB2_5_80.OutputFormat = resources.GetString("FieldSB2_5_80.OutputFormat");
            this.FieldSB2_5_80.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_5_80.Text = "SB2_5_80";
            this.FieldSB2_5_80.Top = 0.0003889203F;
            this.FieldSB2_5_80.Width = 0.9840278F;
            // 
            // FieldSB1_8_80
            // 
            this.FieldSB1_8_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8_80.Height = 0.1965278F;
            this.FieldSB1_8_80.Left = 7.635F;
            this.FieldSB1_8_80.Name = "FieldSB1_8_80";
            this.FieldSB1_8_80.OutputFormat = resources.GetString("FieldSB1_8_80.OutputFormat");
            this.FieldSB1_8_80.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_8_80.Text = "SB1_8_80";
            this.FieldSB1_8_80.Top = 0.0990001F;
            this.FieldSB1_8_80.Width = 0.9840278F;
            // 
            // FieldSB2_8_80
            // 
            this.FieldSB2_8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8_80.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_8_80.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8_80.Height = 0.09861111F;
            this.FieldSB2_8_80.Left = 7.635F;
            this.FieldSB2_8_80.Name = "FieldSB2_8_80";
            this.FieldSB2_8_80.OutputFormat = resources.GetString("FieldSB2_8_80.OutputFormat");
            this.FieldSB2_8_80.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_8_80.Text = "SB2_8_80";
            this.FieldSB2_8_80.Top = 0F;
            this.FieldSB2_8_80.Width = 0.9840278F;
            // 
            // FieldSB1_light8_80
            // 
            this.FieldSB1_light8_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_light8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8_80.Height = 0.1965278F;
            this.FieldSB1_light8_80.Left = 9.602F;
            this.FieldSB1_light8_80.Name = "FieldSB1_light8_80";
            this.FieldSB1_light8_80.OutputFormat = resources.GetString("FieldSB1_light8_80.OutputFormat");
            this.FieldSB1_light8_80.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_light8_80.Text = "SB1_軽8_80";
            this.FieldSB1_light8_80.Top = 0.09900001F;
            this.FieldSB1_light8_80.Width = 0.9847222F;
            // 
            // FieldSB2_light8_80
            // 
            this.FieldSB2_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8_80.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_light8_80.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8_80.Height = 0.09861111F;
            this.FieldSB2_light8_80.Left = 9.603001F;
            this.FieldSB2_light8_80.Name = "FieldSB2_light8_80";
            this.FieldSB2_light8_80.OutputFormat = resources.GetString("FieldSB2_light8_80.OutputFormat");
            this.FieldSB2_light8_80.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_light8_80.Text = "SB2_軽8_80";
            this.FieldSB2_light8_80.Top = 0F;
            this.FieldSB2_light8_80.Width = 0.9847222F;
            // 
            // FieldSB1_10_80
            // 
            this.FieldSB1_10_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_10_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB1_10_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10_80.Height = 0.1965278F;
            this.FieldSB1_10_80.Left = 11.571F;
            this.FieldSB1_10_80.Name = "FieldSB1_10_80";
            this.FieldSB1_10_80.OutputFormat = resources.GetString("FieldSB1_10_80.OutputFormat");
            this.FieldSB1_10_80.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_10_80.Text = "SB1_10_80";
            this.FieldSB1_10_80.Top = 0.09899998F;
            this.FieldSB1_10_80.Width = 0.9840278F;
            // 
            // FieldSB2_10_80
            // 
            this.FieldSB2_10_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_10_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10_80.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldSB2_10_80.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10_80.Height = 0.09861111F;
            this.FieldSB2_10_80.Left = 11.571F;
            this.FieldSB2_10_80.Name = "FieldSB2_10_80";
            this.FieldSB2_10_80.OutputFormat = resources.GetString("FieldSB2_10_80.OutputFormat");
            this.FieldSB2_10_80.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_10_80.Text = "SB2_10_80";
            this.FieldSB2_10_80.Top = 0F;
            this.FieldSB2_10_80.Width = 0.9840278F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.LabelD,
            this.LabelC,
            this.LabelB_10_80,
            this.LabelB_10,
            this.Label11,
            this.LabelE,
            this.Label10,
            this.Label9,
            this.Label8,
            this.Label7,
            this.LabelB,
            this.Label4,
            this.Label6,
            this.lblKessanKingaku,
            this.lblKamokumei});
            this.PageHeader.Height = 0.49275F;
            this.PageHeader.Name = "PageHeader";
            // 
            // LabelD
            // 
            this.LabelD.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD.Height = 0.1972222F;
            this.LabelD.HyperLink = null;
            this.LabelD.Left = 13.54005F;
            this.LabelD.Name = "LabelD";
            this.LabelD.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelD.Text = null;
            this.LabelD.Top = 0.2955278F;
            this.LabelD.Width = 0.9840278F;
            // 
            // LabelC
            // 
            this.LabelC.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelC.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelC.Height = 0.1972222F;
            this.LabelC.HyperLink = null;
            this.LabelC.Left = 12.55534F;
            this.LabelC.Name = "LabelC";
            this.LabelC.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelC.Text = "非課税";
            this.LabelC.Top = 0.2955278F;
            this.LabelC.Width = 0.9847222F;
            // 
            // LabelB_10_80
            // 
            this.LabelB_10_80.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelB_10_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10_80.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelB_10_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10_80.Height = 0.1972222F;
            this.LabelB_10_80.HyperLink = null;
            this.LabelB_10_80.Left = 11.5713F;
            this.LabelB_10_80.Name = "LabelB_10_80";
            this.LabelB_10_80.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelB_10_80.Text = "課税10%（80%）";
            this.LabelB_10_80.Top = 0.2955278F;
            this.LabelB_10_80.Width = 0.9840278F;
            // 
            // LabelB_10
            // 
            this.LabelB_10.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelB_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelB_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10.Height = 0.1972222F;
            this.LabelB_10.HyperLink = null;
            this.LabelB_10.Left = 10.58727F;
            this.LabelB_10.Name = "LabelB_10";
            this.LabelB_10.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelB_10.Text = "課税10%";
            this.LabelB_10.Top = 0.2955278F;
            this.LabelB_10.Width = 0.9840278F;
            // 
            // Label11
            // 
            this.Label11.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Height = 0.1972222F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 9.602556F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label11.Text = "課税軽8%（80%）";
            this.Label11.Top = 0.2955278F;
            this.Label11.Width = 0.9847222F;
            // 
            // LabelE
            // 
            this.LabelE.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelE.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelE.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelE.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelE.Height = 0.1972222F;
            this.LabelE.HyperLink = null;
            this.LabelE.Left = 14.52409F;
            this.LabelE.Name = "LabelE";
            this.LabelE.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelE.Text = "その他";
            this.LabelE.Top = 0.2955278F;
            this.LabelE.Width = 0.9840278F;
            // 
            // Label10
            // 
            this.Label10.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Height = 0.1972222F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 8.618528F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label10.Text = "課税軽8%";
            this.Label10.Top = 0.2955278F;
            this.Label10.Width = 0.9840278F;
            // 
            // Label9
            // 
            this.Label9.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Height = 0.1972222F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 7.634501F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label9.Text = "課税8%（80%）";
            this.Label9.Top = 0.2955278F;
            this.Label9.Width = 0.9840278F;
            // 
            // Label8
            // 
            this.Label8.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Height = 0.1972222F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 6.649778F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label8.Text = "課税8%";
            this.Label8.Top = 0.2955278F;
            this.Label8.Width = 0.9847222F;
            // 
            // Label7
            // 
            this.Label7.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Height = 0.1972222F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 5.665751F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label7.Text = "課税5%（80%）";
            this.Label7.Top = 0.2955278F;
            this.Label7.Width = 0.9840278F;
            // 
            // LabelB
            // 
            this.LabelB.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelB.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelB.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB.Height = 0.1972222F;
            this.LabelB.HyperLink = null;
            this.LabelB.Left = 4.681723F;
            this.LabelB.Name = "LabelB";
            this.LabelB.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelB.Text = "課税5%";
            this.LabelB.Top = 0.2955278F;
            this.LabelB.Width = 0.9840278F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Height = 0.1965278F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 4.681723F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label4.Text = "左記の内";
            this.Label4.Top = 0.09900001F;
            this.Label4.Width = 10.82639F;
            // 
            // Label6
            // 
            this.Label6.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Height = 0.1972222F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 3.697F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label6.Text = "(税込)";
            this.Label6.Top = 0.2955278F;
            this.Label6.Width = 0.9847222F;
            // 
            // lblKessanKingaku
            // 
            this.lblKessanKingaku.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKessanKingaku.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKessanKingaku.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKessanKingaku.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKessanKingaku.Height = 0.1965278F;
            this.lblKessanKingaku.HyperLink = null;
            this.lblKessanKingaku.Left = 3.697F;
            this.lblKessanKingaku.Name = "lblKessanKingaku";
            this.lblKessanKingaku.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblKessanKingaku.Text = "決算金額";
            this.lblKessanKingaku.Top = 0.09900001F;
            this.lblKessanKingaku.Width = 0.9847222F;
            // 
            // lblKamokumei
            // 
            this.lblKamokumei.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKamokumei.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKamokumei.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKamokumei.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKamokumei.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Height = 0.3933611F;
            this.lblKamokumei.HyperLink = null;
            this.lblKamokumei.Left = 0F;
            this.lblKamokumei.Name = "lblKamokumei";
            this.lblKamokumei.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblKamokumei.Text = "科目名";
            this.lblKamokumei.Top = 0.09900001F;
            this.lblKamokumei.Width = 3.697F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblTerm
            // 
            this.lblTerm.Height = 0.1742222F;
            this.lblTerm.HyperLink = null;
            this.lblTerm.Left = 5.667F;
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Style = "text-align: center; vertical-align: middle";
            this.lblTerm.Text = "●●年●●月○○日～●●年●●月○○日";
            this.lblTerm.Top = 0.295F;
            this.lblTerm.Width = 3.937F;
            // 
            // ArptKamokubetsuSyuukeihyou_Siire
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.6944444F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
            this.PageSettings.Margins.Top = 0.6944444F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 15.521F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.FieldD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_5_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_5_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_5_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_5_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB_10_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKessanKingaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokumei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
