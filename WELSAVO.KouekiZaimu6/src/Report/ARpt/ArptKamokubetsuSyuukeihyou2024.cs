/*
 * Builds a consumption-tax summary by account. ReportStart first loads the account master for
 * Configuration.Year. Detail_Format then runs once per data row: it takes the settled amount,
 * works out the 8%, reduced 8% and 10% tax amounts, derives the remainder column, and styles the
 * row by its hierarchy level 大中小. For a row that has deeper rows beneath it, the tax amounts are
 * summed from those rows in myDataSource, so the caller must point that table at the same rows the
 * report prints. Level-1 rows also add every column into the m_sum fields, which
 * ReportFooter_Format copies into the grey total row.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
	/// <summary>
	/// ArptKamokubetsuSyuukeihyou2024 の概要の説明です。
	/// </summary>
	public partial class ArptKamokubetsuSyuukeihyou2024 : GrapeCity.ActiveReports.SectionReport
	{
        #region 税率

        /// <summary>
        /// 消費税率
        /// </summary>
        /// <remarks>
        /// 消費税及び地方消費税の合計税率。
        /// </remarks>
        /// <since>1.9</since>
        private const int C_ZEIKOMI_RATE = 105;

        /// <summary>
        /// 軽減消費税率
        /// </summary>
        /// <remarks>
        /// 消費税及び地方消費税の合計税率。
        /// </remarks>
        /// <since>1.9</since>
        private const int C_ZEIKOMI_RATE_8 = 108;

        /// <summary>
        /// 消費税率（10％）
        /// </summary>
        /// <remarks>
        /// 消費税及び地方消費税の合計税率。
        /// </remarks>
        /// <since>1.9</since>
        private const int C_ZEIKOMI_RATE_10 = 110;

        #endregion
        #region 合計用変数

        /// <summary>
        /// Running totals for the report. Detail_Format adds to them only while formatting level-1
        /// rows, and ReportFooter_Format copies them into the matching FieldS controls, so they
        /// hold final values only after every detail row has been formatted.
        /// </summary>
        private decimal m_sumA1;

        /// <summary>
        /// Taxable-amount totals per rate, read from the FieldB1_ controls as they stand when each
        /// level-1 row is formatted; all but FieldB1_5 are bound to data columns in the layout.
        /// </summary>
        private decimal m_sumB1_5;
        private decimal m_sumB1_8;
        private decimal m_sumB1_light8;
        private decimal m_sumB1_10;

        /// <summary>
        /// Tax-amount totals per rate, read from the FieldB2_ controls. These have no bound column,
        /// so their values come only from what Detail_Format assigns to FieldB2_8, FieldB2_light8
        /// and FieldB2_10 just before the totals are added.
        /// </summary>
        private decimal m_sumB2_5;
        private decimal m_sumB2_8;
        private decimal m_sumB2_light8;
        private decimal m_sumB2_10;

        private decimal m_sumC1;

        /// <summary>
        /// Specific-revenue totals per rate plus the 使途不特定 column, read from the FieldD1_ controls
        /// of level-1 rows.
        /// </summary>
        private decimal m_sumD1_5;
        private decimal m_sumD1_8;
        private decimal m_sumD1_light8;
        private decimal m_sumD1_10;
        private decimal m_sumD1_99;

        /// <summary>
        /// Total of the derived remainder column FieldE1, accumulated from the same level-1 rows,
        /// so the footer remainder matches the other footer totals.
        /// </summary>
        private decimal m_sumE1;

        #endregion

        #region フィールド

        /// <summary>
        /// 集計表データ
        /// </summary>
        public System.Data.DataTable myDataSource;

        /// <summary>
        /// 科目DataTable
        /// </summary>
        private DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();

        #endregion
        
        /// <summary>
        /// InitializeComponent builds the sections and attaches Detail_Format, ReportFooter_Format
        /// and ReportStart, so the handlers below are wired only through this constructor.
        /// </summary>
        public ArptKamokubetsuSyuukeihyou2024()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        #region Detail

        /// <summary>
        /// Detail_Format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 　大中小により、それぞれの合計印字および、配色設定を行う。
        /// 
        /// </remarks>
        private void Detail_Format(object sender, EventArgs e)
        {
            // 決算金額
            this.FieldA1.Value = WELSAVO.DB.Nz.Replace(base.Fields["決算額"].Value, 0M).ToDecimal();

            // 以下、大中小により変数格納
            //=============================
            decimal wTaxRateEight = 0;          // 課税8°
            // All three tax amounts start at zero, so a level that matches none of the branches
            // below prints zero tax.
            decimal wTaxRateLightEight = 0;     // 課税軽8°
            decimal wTaxRateTen = 0;            // 課税10°

            // 変数
            //======================
            int 大中小 = WELSAVO.DB.Nz.Replace(base.Fields["大中小"].Value, 1).ToInt32();
            // Used below as a LIKE prefix. ID 41 matches 4101 and 410102, so all deeper
            // descendants are picked up, not only direct children. An empty ID gives like '%',
            // which matches every deeper row in the table.
            string wID = WELSAVO.DB.Nz.Replace(base.Fields["科目ID"].Value, "").ToString();

            // Only levels 1 to 3 build a view; level 4 reads the row's own columns directly.
            System.Data.DataView iDv = null;

            // 親データ
            if (大中小 == 1)
            {
                // The view searches the whole myDataSource rather than the report's current
                // position, so descendant rows are found wherever they sit in that table.
                iDv = new System.Data.DataView(myDataSource);
                // Level 1 looks at every row below it under the same prefix: levels 2, 3 and 4
                // alike.
                iDv.RowFilter = "科目ID like '" + wID + "%' AND 大中小 > 1";

                // 小計のみ（課税取引対象科目）
                if (iDv.Count == 0)
                {
                    // With no deeper rows, the row's own tax columns are shown as they are;
                    // Nz.Replace is given 0M as the default for each.
                    wTaxRateEight = WELSAVO.DB.Nz.Replace(base.Fields["課税8_税"].Value, 0M).ToDecimal();
                    wTaxRateLightEight = WELSAVO.DB.Nz.Replace(base.Fields["課税軽8_税"].Value, 0M).ToDecimal();
                    wTaxRateTen = WELSAVO.DB.Nz.Replace(base.Fields["課税10_税"].Value, 0M).ToDecimal();

                }
                else
                {
                    // With deeper rows, the parent's own tax columns are ignored and the amounts
                    // are rebuilt only from descendants whose account is marked Jituzai in
                    // m科目DataTable. If that table is empty, nothing matches and all three stay 0.
                    // Example: 10% taxes of 300 on a Jituzai child and 200 on a child of another
                    // nature give 300.
                    foreach (DataRowView drv in iDv)
                    {
                        // 課税計上対象科目
                        if (m科目DataTable.Where(X => X.科目ID == WELSAVO.DB.Nz.Replace(drv["科目ID"], "").ToString() && X.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                        {
                            // ２．税計算項目の集計
                            wTaxRateEight += WELSAVO.DB.Nz.Replace(drv["課税8_税"], 0M).ToDecimal();
                            wTaxRateLightEight += WELSAVO.DB.Nz.Replace(drv["課税軽8_税"], 0M).ToDecimal();
                            wTaxRateTen += WELSAVO.DB.Nz.Replace(drv["課税10_税"], 0M).ToDecimal();
                        }
                    }
                }
                iDv.RowFilter = string.Empty;
            }
            // 第2階層
            else if (大中小 == 2)
            {
                iDv = new System.Data.DataView(myDataSource);
                // Level 2 counts only level 3 and 4 rows under its prefix, so its sum never
                // includes itself or higher rows.
                iDv.RowFilter = "科目ID like '" + wID + "%' AND 大中小 > 2";

                // 小計のみ（課税取引対象科目）
                if (iDv.Count == 0)
                {
                    // ２．税計算項目の集計
                    wTaxRateEight = WELSAVO.DB.Nz.Replace(base.Fields["課税8_税"].Value, 0M).ToDecimal();
                    wTaxRateLightEight = WELSAVO.DB.Nz.Replace(base.Fields["課税軽8_税"].Value, 0M).ToDecimal();
                    wTaxRateTen = WELSAVO.DB.Nz.Replace(base.Fields["課税10_税"].Value, 0M).ToDecimal();
                }
                else
                {
                    // Same Jituzai test as level 1; the LINQ query scans the whole account table
                    // once for each descendant row.
                    foreach (DataRowView drv in iDv)
                    {
                        // 課税計上対象科目
                        if (m科目DataTable.Where(X => X.科目ID == WELSAVO.DB.Nz.Replace(drv["科目ID"], "").ToString() && X.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                        {
                            // ２．税計算項目の集計
                            wTaxRateEight += WELSAVO.DB.Nz.Replace(drv["課税8_税"], 0M).ToDecimal();
                            wTaxRateLightEight += WELSAVO.DB.Nz.Replace(drv["課税軽8_税"], 0M).ToDecimal();
                            wTaxRateTen += WELSAVO.DB.Nz.Replace(drv["課税10_税"], 0M).ToDecimal();
                        }
                    }
                }
                iDv.RowFilter = string.Empty;
            }
            // 第3階層
            else if (大中小 == 3)
            {
                iDv = new System.Data.DataView(myDataSource);
                // Level 3 counts only level 4 rows under its prefix.
                iDv.RowFilter = "科目ID like '" + wID + "%' AND 大中小 > 3";

                // 小計のみ（課税取引対象科目）
                if (iDv.Count == 0)
                {
                    // ２．税計算項目の集計
                    wTaxRateEight = WELSAVO.DB.Nz.Replace(base.Fields["課税8_税"].Value, 0M).ToDecimal();
                    wTaxRateLightEight = WELSAVO.DB.Nz.Replace(base.Fields["課税軽8_税"].Value, 0M).ToDecimal();
                    wTaxRateTen = WELSAVO.DB.Nz.Replace(base.Fields["課税10_税"].Value, 0M).ToDecimal();
                }
                else
                {
                    foreach (DataRowView drv in iDv)
                    {
                        // 課税計上対象科目
                        if (m科目DataTable.Where(X => X.科目ID == WELSAVO.DB.Nz.Replace(drv["科目ID"], "").ToString() && X.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                        {
                            // ２．税計算項目の集計
                            wTaxRateEight += WELSAVO.DB.Nz.Replace(drv["課税8_税"], 0M).ToDecimal();
                            wTaxRateLightEight += WELSAVO.DB.Nz.Replace(drv["課税軽8_税"], 0M).ToDecimal();
                            wTaxRateTen += WELSAVO.DB.Nz.Replace(drv["課税10_税"], 0M).ToDecimal();
                        }
                    }
                }
                iDv.RowFilter = string.Empty;
            }
            // 第4階層
            else if (大中小 == 4)
            {
                // Level 4 is treated as a leaf without querying. Adding onto the zero starting
                // values is the same as assigning the row's own columns.
                wTaxRateEight += WELSAVO.DB.Nz.Replace(base.Fields["課税8_税"].Value, 0M).ToDecimal();
                wTaxRateLightEight += WELSAVO.DB.Nz.Replace(base.Fields["課税軽8_税"].Value, 0M).ToDecimal();
                wTaxRateTen += WELSAVO.DB.Nz.Replace(base.Fields["課税10_税"].Value, 0M).ToDecimal();
            }

            // 上位科目表示用
            this.FieldB2_8.Value = wTaxRateEight;
            // These tax amounts are shown on the row whatever its level, while only level-1 values
            // reach the totals; FieldB2_5 is not assigned here.
            this.FieldB2_light8.Value = wTaxRateLightEight;
            // After this, FieldE1 is derived from the bound controls, not from these tax amounts.
            // For example, settled 1000 minus taxable 600, non-taxable 100 and specific revenue
            // 200 leaves 100.
            this.FieldB2_10.Value = wTaxRateTen;

            ///========================
            this.FieldE1.Value = WELSAVO.DB.Nz.Replace(this.FieldA1.Value, 0M).ToDecimal() - (
                                  WELSAVO.DB.Nz.Replace(this.FieldB1_5.Value, 0M).ToDecimal() +
                                  WELSAVO.DB.Nz.Replace(this.FieldB1_8.Value, 0M).ToDecimal() +
                                  WELSAVO.DB.Nz.Replace(this.FieldB1_light8.Value, 0M).ToDecimal() + 
                                  WELSAVO.DB.Nz.Replace(this.FieldB1_10.Value, 0M).ToDecimal()) - 
                                  WELSAVO.DB.Nz.Replace(this.FieldC1.Value, 0M).ToDecimal() - (
                                  WELSAVO.DB.Nz.Replace(this.FieldD1_5.Value, 0M).ToDecimal() +
                                  WELSAVO.DB.Nz.Replace(this.FieldD1_8.Value, 0M).ToDecimal() +
                                  WELSAVO.DB.Nz.Replace(this.FieldD1_light8.Value, 0M).ToDecimal() +
                                  WELSAVO.DB.Nz.Replace(this.FieldD1_10.Value, 0M).ToDecimal() +
                                  WELSAVO.DB.Nz.Replace(this.FieldD1_99.Value, 0M).ToDecimal());


            // 親科目のみ合計を集計
            if (WELSAVO.DB.Nz.Replace(base.Fields["大中小"].Value, 1).ToInt32() == 1)
            {
                // 科目名
                this.FieldKamoku.Value = WELSAVO.DB.Nz.Replace(base.Fields["科目名"].Value, "").ToString();

                // 決算金額
                this.m_sumA1 += WELSAVO.DB.Nz.Replace(this.FieldA1.Value, 0M).ToDecimal();

                // B1_5		 	課税5％                    
                this.m_sumB1_5 += WELSAVO.DB.Nz.Replace(this.FieldB1_5.Value, 0M).ToDecimal();

                // B1_8		 	課税8％                    
                this.m_sumB1_8 += WELSAVO.DB.Nz.Replace(this.FieldB1_8.Value, 0M).ToDecimal();

                // B1_light8    課税軽減8％
                this.m_sumB1_light8 += WELSAVO.DB.Nz.Replace(this.FieldB1_light8.Value, 0M).ToDecimal();

                // B1_10		 	課税10％                    
                this.m_sumB1_10 += WELSAVO.DB.Nz.Replace(this.FieldB1_10.Value, 0M).ToDecimal();



                // B2_5		課税5％         
                this.m_sumB2_5 += WELSAVO.DB.Nz.Replace(this.FieldB2_5.Value, 0M).ToDecimal();

                // B2_8		課税8％         
                this.m_sumB2_8 += WELSAVO.DB.Nz.Replace(this.FieldB2_8.Value, 0M).ToDecimal();

                // B2_light8    課税軽8％         
                this.m_sumB2_light8 += WELSAVO.DB.Nz.Replace(this.FieldB2_light8.Value, 0M).ToDecimal();

                // B2_10		課税10％     
                this.m_sumB2_10 += WELSAVO.DB.Nz.Replace(this.FieldB2_10.Value, 0M).ToDecimal();


                // C1			非課税      
                this.m_sumC1 += WELSAVO.DB.Nz.Replace(this.FieldC1.Value, 0M).ToDecimal();

                // D1_5			特定収入５％                   
                this.m_sumD1_5 += WELSAVO.DB.Nz.Replace(this.FieldD1_5.Value, 0M).ToDecimal();

                // D1_8			特定収入８％                     
                this.m_sumD1_8 += WELSAVO.DB.Nz.Replace(this.FieldD1_8.Value, 0M).ToDecimal();

                // D1_light8    特定収入軽8％                     
                this.m_sumD1_light8 += WELSAVO.DB.Nz.Replace(this.FieldD1_light8.Value, 0M).ToDecimal();

                // D1_10		特定収入１０％                   
                this.m_sumD1_10 += WELSAVO.DB.Nz.Replace(this.FieldD1_10.Value, 0M).ToDecimal();

                // D1_99        使途不特定                     
                this.m_sumD1_99 += WELSAVO.DB.Nz.Replace(this.FieldD1_99.Value, 0M).ToDecimal();

                // E1			その他
                this.m_sumE1 += WELSAVO.DB.Nz.Replace(this.FieldE1.Value, 0M).ToDecimal();



                // 色
                FieldKamoku.BackColor = Color.LightGray;	// 科目名

                // A1
                FieldA1.BackColor = Color.LightGray;

                // B1_
                FieldB1_5.BackColor = Color.LightGray;
                FieldB1_8.BackColor = Color.LightGray;
                FieldB1_light8.BackColor = Color.LightGray;
                FieldB1_10.BackColor = Color.LightGray;

                // B2_
                FieldB2_5.BackColor = Color.LightGray;
                FieldB2_8.BackColor = Color.LightGray;
                FieldB2_light8.BackColor = Color.LightGray;
                FieldB2_10.BackColor = Color.LightGray;

                // C1
                FieldC1.BackColor = Color.LightGray;

                // D1_
                FieldD1_5.BackColor = Color.LightGray;
                FieldD1_8.BackColor = Color.LightGray;
                FieldD1_light8.BackColor = Color.LightGray;
                FieldD1_10.BackColor = Color.LightGray;
                FieldD1_99.BackColor = Color.LightGray;

                // E1
                FieldE1.BackColor = Color.LightGray;

                // フォントサイズ
                if (FieldKamoku.Font.Size != 9f)
                    FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);

                // Line1 lies along the top edge of the detail band, so a rule is drawn above each
                // level-1 row, and nested rows run on beneath it without one.
                Line1.Visible = true;
            }
            else if (WELSAVO.DB.Nz.Replace(base.Fields["大中小"].Value, 1).ToInt32() == 2)
            {
                // 科目名
                this.FieldKamoku.Value = WELSAVO.DB.Nz.Replace("    " + base.Fields["科目名"].Value, "").ToString();

                // Controls keep their settings from row to row, so each nested level must clear
                // the grey that an earlier level-1 row set, or the colour would carry over. The
                // name above is indented by four spaces at level 2.
                FieldKamoku.BackColor = Color.Transparent;	// 科目名

                // A1
                FieldA1.BackColor = Color.Transparent;

                // B1_
                FieldB1_5.BackColor = Color.Transparent;
                FieldB1_8.BackColor = Color.Transparent;
                FieldB1_light8.BackColor = Color.Transparent;
                FieldB1_10.BackColor = Color.Transparent;

                // B2_
                FieldB2_5.BackColor = Color.Transparent;
                FieldB2_8.BackColor = Color.Transparent;
                FieldB2_light8.BackColor = Color.Transparent;
                FieldB2_10.BackColor = Color.Transparent;

                // C1
                FieldC1.BackColor = Color.Transparent;

                // D1_
                FieldD1_5.BackColor = Color.Transparent;
                FieldD1_8.BackColor = Color.Transparent;
                FieldD1_light8.BackColor = Color.Transparent;
                FieldD1_10.BackColor = Color.Transparent;
                FieldD1_99.BackColor = Color.Transparent;

                // E1
                FieldE1.BackColor = Color.Transparent;

                // フォントサイズ
                if (FieldKamoku.Font.Size != 9f)
                    FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);

                // Line1 visibility is also carried between rows, so it must be switched off again
                // after a level-1 row turned it on.
                Line1.Visible = false;
            }
            else if (WELSAVO.DB.Nz.Replace(base.Fields["大中小"].Value, 1).ToInt32() == 3)
            {
                // 科目名
                this.FieldKamoku.Value = WELSAVO.DB.Nz.Replace("          " + base.Fields["科目名"].Value, "").ToString();

                // Level 3 names are indented by ten spaces; the colour reset has the same reason
                // as for level 2.
                FieldKamoku.BackColor = Color.Transparent;	// 科目名

                // A1
                FieldA1.BackColor = Color.Transparent;

                // B1_
                FieldB1_5.BackColor = Color.Transparent;
                FieldB1_8.BackColor = Color.Transparent;
                FieldB1_light8.BackColor = Color.Transparent;
                FieldB1_10.BackColor = Color.Transparent;

                // B2_
                FieldB2_5.BackColor = Color.Transparent;
                FieldB2_8.BackColor = Color.Transparent;
                FieldB2_light8.BackColor = Color.Transparent;
                FieldB2_10.BackColor = Color.Transparent;

                // C1
                FieldC1.BackColor = Color.Transparent;

                // D1_
                FieldD1_5.BackColor = Color.Transparent;
                FieldD1_8.BackColor = Color.Transparent;
                FieldD1_light8.BackColor = Color.Transparent;
                FieldD1_10.BackColor = Color.Transparent;
                FieldD1_99.BackColor = Color.Transparent;

                // E1
                FieldE1.BackColor = Color.Transparent;

                // フォントサイズ
                if (FieldKamoku.Font.Size != 9f)
                    FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);

                Line1.Visible = false;
            }
            else
            {
                // 科目名
                this.FieldKamoku.Value = WELSAVO.DB.Nz.Replace("            " + base.Fields["科目名"].Value, "").ToString();

                // This branch takes level 4 and any level outside 1 to 4, all with a twelve-space
                // indent; a level outside that range also keeps zero tax amounts.
                FieldKamoku.BackColor = Color.Transparent;	// 科目名

                // A1
                FieldA1.BackColor = Color.Transparent;

                // B1_
                FieldB1_5.BackColor = Color.Transparent;
                FieldB1_8.BackColor = Color.Transparent;
                FieldB1_light8.BackColor = Color.Transparent;
                FieldB1_10.BackColor = Color.Transparent;

                // B2_
                FieldB2_5.BackColor = Color.Transparent;
                FieldB2_8.BackColor = Color.Transparent;
                FieldB2_light8.BackColor = Color.Transparent;
                FieldB2_10.BackColor = Color.Transparent;

                // C1
                FieldC1.BackColor = Color.Transparent;

                // D1_
                FieldD1_5.BackColor = Color.Transparent;
                FieldD1_8.BackColor = Color.Transparent;
                FieldD1_light8.BackColor = Color.Transparent;
                FieldD1_10.BackColor = Color.Transparent;
                FieldD1_99.BackColor = Color.Transparent;

                // E1
                FieldE1.BackColor = Color.Transparent;

                // フォントサイズ
                if (FieldKamoku.Font.Size != 9f)
                    FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);

                Line1.Visible = false;
            }

        }

        #endregion

        #region ReportHeader
        /// <summary>
        /// Sets the running totals to zero except m_sumB1_5, m_sumB2_5 and m_sumD1_5, which keep
        /// whatever they already held.
        /// </summary>
        private void ReportHeader_Format(object sender, EventArgs e)
        {
            m_sumA1 = 0;

            m_sumB1_8 = 0;
            m_sumB1_light8 = 0;
            m_sumB1_10 = 0;

            m_sumB2_8 = 0;
            m_sumB2_light8 = 0;
            m_sumB2_10 = 0;

            m_sumC1 = 0;

            m_sumD1_8 = 0;
            m_sumD1_light8 = 0;
            m_sumD1_10 = 0;
            m_sumD1_99 = 0;

            m_sumE1 = 0;
        }
        #endregion 

        #region ReportFooter

        /// <summary>
        /// ReportFooter_Format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportFooter_Format(object sender, EventArgs e)
        {
            // 合計
            this.FieldSA1.Value = this.m_sumA1;

            // 合計
            this.FieldSB1_8.Value = this.m_sumB1_8;
            // The footer's 5% controls FieldSB1_5, FieldSB2_5 and FieldSD1_5 are not assigned in
            // this method, so they keep whatever value they already have.
            this.FieldSB1_light8.Value = this.m_sumB1_light8;
            this.FieldSB1_10.Value = this.m_sumB1_10;

            // 合計
            this.FieldSB2_8.Value = this.m_sumB2_8;
            this.FieldSB2_light8.Value = this.m_sumB2_light8;
            this.FieldSB2_10.Value = this.m_sumB2_10;

            // 合計
            this.FieldSC1.Value = this.m_sumC1;

            // 合計
            this.FieldSD1_8.Value = this.m_sumD1_8;
            this.FieldSD1_light8.Value = this.m_sumD1_light8;
            this.FieldSD1_10.Value = this.m_sumD1_10;
            this.FieldSD1_99.Value = this.m_sumD1_99;

            // 合計
            this.FieldSE1.Value = this.m_sumE1;

        }

        #endregion

        #region 科目DataTable取得

        /// <summary>
        /// Runs before any detail row is formatted, so the account master is already loaded when
        /// Detail_Format applies the Jituzai test to descendant rows.
        /// </summary>
        private void ArptKamokubetsuSyuukeihyou2024_ReportStart(object sender, EventArgs e)
        {
            // 科目の取得
            using (Data.DsKamokuTableAdapters.M科目TableAdapter adapter = new Data.DsKamokuTableAdapters.M科目TableAdapter())
            {
                // Only accounts for Configuration.Year are loaded, so a data row whose ID has no
                // entry for that year never counts as Jituzai. The using block disposes the
                // adapter once the fill ends.
                adapter.FillByYear(this.m科目DataTable, Configuration.Year);
            }
        }
        #endregion

    }
}
