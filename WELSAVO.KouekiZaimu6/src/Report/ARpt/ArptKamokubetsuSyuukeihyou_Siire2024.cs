/*
 * Builds a landscape A3 ActiveReports section report that lists accounts in up to four levels. For
 * each account it shows the settled amount, the taxable amounts split by rate, a tax row, the
 * non-taxable amount and a remainder. ReportStart loads the account master for the configured
 * year. ReportHeader_Format then zeroes fifteen running totals. Detail_Format runs once per data
 * row: it fills the tax boxes from the row itself or from qualifying descendants found in
 * myDataSource, works out the remainder, and adds level 1 rows into the totals.
 * ReportFooter_Format finally copies those totals into the footer boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;
using GrapeCity.ActiveReports.SectionReportModel;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// ArptKamokubetsuSyuukeihyou_Siire.
    /// </summary>
    public class ArptKamokubetsuSyuukeihyou_Siire2024 : GrapeCity.ActiveReports.SectionReport
    {
        #region フィールド
        //軽減、標準税率及び従来税率
        const int C_ZEIKOMI_RATE_8 = 108;
        const int C_ZEIKOMI_RATE_10 = 110;

        //1／合計欄用
        decimal m_sumA1;
        /// <summary>
        /// m_sumA1 and the fields below hold running totals of level 1 rows only. Each one pairs
        /// with the footer box of the same suffix: ReportHeader_Format zeroes it, Detail_Format
        /// adds to it and ReportFooter_Format prints it.
        /// </summary>
        decimal m_sumB1_8;
        /// <summary>
        /// The _80 totals follow the columns headed 課税8%（80%） and the like, and are kept apart from
        /// the plain rate totals.
        /// </summary>
        decimal m_sumB1_8_80;
        /// <summary>
        /// The light8 totals follow the 課税軽8 columns, separate from the plain 課税8 ones.
        /// </summary>
        decimal m_sumB1_light8;
        decimal m_sumB1_light8_80;
        decimal m_sumB1_10;
        decimal m_sumB1_10_80;
        /// <summary>
        /// The B2 totals add up the tax amounts Detail_Format works out for each row, not values
        /// bound directly from data.
        /// </summary>
        decimal m_sumB2_8;
        decimal m_sumB2_8_80;
        decimal m_sumB2_light8;
        decimal m_sumB2_light8_80;
        decimal m_sumB2_10;
        decimal m_sumB2_10_80;
        /// <summary>
        /// Total of the 非課税 column, read through FieldC's DataField on each level 1 row.
        /// </summary>
        decimal m_sumC1;
        /// <summary>
        /// Each row's E1 is A1 minus its six B1 amounts minus C, so this total works out to m_sumA1
        /// minus the six B1 totals minus m_sumC1.
        /// </summary>
        decimal m_sumE1;

        /// <summary>
        /// The caller must set this before the report runs. Child lookups filter this table, and it
        /// must hold the same rows and columns as the detail data.
        /// </summary>
        public DataTable myDataSource;

        /// <summary>
        /// This table is filled in ReportStart. It is read only to check each child account's
        /// 科目性質ID.
        /// </summary>
        DsKamoku.M科目DataTable m科目Table = new DsKamoku.M科目DataTable();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 消費税等科目別集計表 コンストラクタ
        /// </summary>
        public ArptKamokubetsuSyuukeihyou_Siire2024()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        #endregion

        #region フィールドの初期化

        /// <summary>
        /// レポートフッタに合計を設定
        /// </summary>
        private void ReportFooter_Format(object sender, EventArgs e)
        {

            // The footer prints whatever the level 1 rows added up. The _50 total boxes are never
            // given a value here.
            this.FieldSA1.Value = this.m_sumA1;
            // Each footer box takes the total with the matching suffix, so FieldSB1_8 shows
            // m_sumB1_8, and so on through FieldSE1.
            this.FieldSB1_8.Value = this.m_sumB1_8;
            this.FieldSB1_8_80.Value = this.m_sumB1_8_80;
            this.FieldSB1_light8.Value = this.m_sumB1_light8;
            this.FieldSB1_light8_80.Value = this.m_sumB1_light8_80;
            this.FieldSB1_10.Value = this.m_sumB1_10;
            this.FieldSB1_10_80.Value = this.m_sumB1_10_80;
            // The B2 tax totals go into the thin boxes that sit across the top of the B1 footer
            // boxes in the same column.
            this.FieldSB2_8.Value = this.m_sumB2_8;
            this.FieldSB2_8_80.Value = this.m_sumB2_8_80;
            this.FieldSB2_light8.Value = this.m_sumB2_light8;
            this.FieldSB2_light8_80.Value = this.m_sumB2_light8_80;
            this.FieldSB2_10.Value = this.m_sumB2_10;
            this.FieldSB2_10_80.Value = this.m_sumB2_10_80;
            // FieldSC takes the non-taxable total; its name drops the 1 that the field name
            // carries.
            this.FieldSC.Value = this.m_sumC1;
            this.FieldSE1.Value = this.m_sumE1;
        }

        #endregion

        #region イベント

        /// <summary>
        /// 明細書式設定
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {

            // A null settled amount is shown as 0. The E1 calculation below reads this box, so it
            // must be set first.
            this.FieldA1.Value = Nz.Replace(base.Fields["決算額"].Value, Decimal.Zero).ToDecimal();
            //合計計算用の子科目を求める
            decimal wB2_8 = 0;
            // The six tax values start at zero, so a level outside 1 to 4 matches none of the
            // branches below and prints zero tax.
            decimal wB2_light8 = 0;
            decimal wB2_10 = 0;
            decimal wB2_8_80 = 0;
            decimal wB2_light8_80 = 0;
            decimal wB2_10_80 = 0;
            //消費税集計表特有の明細書区分
            int wOutputKubun = Nz.Replace(base.Fields["大中小"].Value, 1).ToInt32();
            // Single quotes are doubled so an ID containing a quote does not end the RowFilter
            // literal early.
            string wKamokuID = Nz.Replace(base.Fields["科目ID"].Value, "").ToString().Replace("'", "''");
            // A row whose 大中小 is null was read as level 1 above, so it is handled as a top-level
            // row. Levels 1 to 3 search for deeper rows under the same ID prefix; level 4 never
            // searches.
            if (wOutputKubun == 1)
            {
                // The view only gives a filtered window onto myDataSource. Building and filtering
                // it does not change the table or the report's current row.
                DataView dvChild = new DataView(this.myDataSource);
                // Child rows are those whose 科目ID begins with this row's ID and whose level is
                // deeper. The ID was quote-doubled above so it stays inside the quoted LIKE
                // literal.
                dvChild.RowFilter = "科目ID like '" + wKamokuID + "%' AND 大中小 > 1";
                // A row with no deeper rows under it shows its own tax fields. A row with children
                // shows the sum of the qualifying children only, so its own tax columns are not
                // shown.
                if (dvChild.Count == 0)
                {
                    // Leaf case. For example, a level 1 row with no deeper rows and 課税10_税 of 9090
                    // shows 9090 in FieldB2_10.
                    wB2_8 = Nz.Replace(base.Fields["課税8_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_light8 = Nz.Replace(base.Fields["課税軽8_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_10 = Nz.Replace(base.Fields["課税10_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_8_80 = Nz.Replace(base.Fields["課税8_80_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_light8_80 = Nz.Replace(base.Fields["課税軽8_80_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_10_80 = Nz.Replace(base.Fields["課税10_80_税"].Value, Decimal.Zero).ToDecimal();
                }
                else
                {
                    // Every deeper descendant in the view is added, not just the next level down,
                    // as long as it passes the test below.
                    foreach (DataRowView drvChild in dvChild)
                    {
                        // Only children whose account in m科目Table has 科目性質ID 2 add to the tax sum.
                        // This depends on ReportStart having filled m科目Table for
                        // Configuration.Year before the first detail row is formatted. The Any
                        // test scans the whole table for every child row.
                        if (this.m科目Table.Where(x => x.科目ID == Nz.Replace(drvChild["科目ID"], "").ToString() && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                        {
                            // Sums build up over every qualifying descendant. For example, two
                            // qualifying children with 課税10_税 of 1000 and 500 give wB2_10 1500. A
                            // child that fails the master check adds nothing, even if it carries
                            // tax.
                            wB2_8 += Nz.Replace(drvChild["課税8_税"], Decimal.Zero).ToDecimal();
                            wB2_light8 += Nz.Replace(drvChild["課税軽8_税"], Decimal.Zero).ToDecimal();
                            wB2_10 += Nz.Replace(drvChild["課税10_税"], Decimal.Zero).ToDecimal();
                            wB2_8_80 += Nz.Replace(drvChild["課税8_80_税"], Decimal.Zero).ToDecimal();
                            wB2_light8_80 += Nz.Replace(drvChild["課税軽8_80_税"], Decimal.Zero).ToDecimal();
                            wB2_10_80 += Nz.Replace(drvChild["課税10_80_税"], Decimal.Zero).ToDecimal();
                        }
                    }
                }
                // The filter is cleared after use. Every row builds a new view, so the filter
                // applies to this row only.
                dvChild.RowFilter = string.Empty;
            }
            else if (wOutputKubun == 2)
            {
                // Built the same way as for level 1, but from this row's own ID, so only this
                // row's subtree is searched.
                DataView dvChild = new DataView(this.myDataSource);
                // Level 2 looks only at rows from level 3 downward, following the same pattern as
                // level 1.
                dvChild.RowFilter = "科目ID like '" + wKamokuID + "%' AND 大中小 > 2";
                // As with level 1, the row's own tax columns are used only when nothing deeper
                // than level 2 sits under it.
                if (dvChild.Count == 0)
                {
                    // Null tax columns become 0 here, so a leaf row with no tax data shows zero in
                    // every B2 box.
                    wB2_8 = Nz.Replace(base.Fields["課税8_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_light8 = Nz.Replace(base.Fields["課税軽8_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_10 = Nz.Replace(base.Fields["課税10_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_8_80 = Nz.Replace(base.Fields["課税8_80_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_light8_80 = Nz.Replace(base.Fields["課税軽8_80_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_10_80 = Nz.Replace(base.Fields["課税10_80_税"].Value, Decimal.Zero).ToDecimal();
                }
                else
                {
                    // The loop walks every row the filter kept. Rows that pass the filter but fail
                    // the master check are skipped without error.
                    foreach (DataRowView drvChild in dvChild)
                    {
                        // Same master check as level 1: the descendant's ID must appear in
                        // m科目Table with the Jituzai nature.
                        if (this.m科目Table.Where(x => x.科目ID == Nz.Replace(drvChild["科目ID"], "").ToString() && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                        {
                            // For example, level 3 and level 4 descendants with 課税8_税 of 300 and
                            // 200, both passing the check, give wB2_8 500.
                            wB2_8 += Nz.Replace(drvChild["課税8_税"], Decimal.Zero).ToDecimal();
                            wB2_light8 += Nz.Replace(drvChild["課税軽8_税"], Decimal.Zero).ToDecimal();
                            wB2_10 += Nz.Replace(drvChild["課税10_税"], Decimal.Zero).ToDecimal();
                            wB2_8_80 += Nz.Replace(drvChild["課税8_80_税"], Decimal.Zero).ToDecimal();
                            wB2_light8_80 += Nz.Replace(drvChild["課税軽8_80_税"], Decimal.Zero).ToDecimal();
                            wB2_10_80 += Nz.Replace(drvChild["課税10_80_税"], Decimal.Zero).ToDecimal();
                        }
                    }
                }
                dvChild.RowFilter = string.Empty;
            }
            else if (wOutputKubun == 3)
            {
                // This view searches only this level 3 row's own subtree.
                DataView dvChild = new DataView(this.myDataSource);
                // Level 3 looks only at level 4 rows.
                dvChild.RowFilter = "科目ID like '" + wKamokuID + "%' AND 大中小 > 3";
                // For example, a level 3 row with one qualifying level 4 row beneath it carrying
                // 課税8_税 800 shows 800, not its own 課税8_税.
                if (dvChild.Count == 0)
                {
                    wB2_8 = Nz.Replace(base.Fields["課税8_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_light8 = Nz.Replace(base.Fields["課税軽8_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_10 = Nz.Replace(base.Fields["課税10_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_8_80 = Nz.Replace(base.Fields["課税8_80_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_light8_80 = Nz.Replace(base.Fields["課税軽8_80_税"].Value, Decimal.Zero).ToDecimal();
                    wB2_10_80 = Nz.Replace(base.Fields["課税10_80_税"].Value, Decimal.Zero).ToDecimal();
                }
                else
                {
                    // For level 3 the view holds only level 4 rows, so each qualifying one adds
                    // its tax directly.
                    foreach (DataRowView drvChild in dvChild)
                    {
                        // A descendant whose ID has no matching entry in m科目Table adds nothing to
                        // the tax sums.
                        if (this.m科目Table.Where(x => x.科目ID == Nz.Replace(drvChild["科目ID"], "").ToString() && x.科目性質ID == (byte)Common.KamokuSeisituType.Jituzai).Any())
                        {
                            wB2_8 += Nz.Replace(drvChild["課税8_税"], Decimal.Zero).ToDecimal();
                            wB2_light8 += Nz.Replace(drvChild["課税軽8_税"], Decimal.Zero).ToDecimal();
                            wB2_10 += Nz.Replace(drvChild["課税10_税"], Decimal.Zero).ToDecimal();
                            wB2_8_80 += Nz.Replace(drvChild["課税8_80_税"], Decimal.Zero).ToDecimal();
                            wB2_light8_80 += Nz.Replace(drvChild["課税軽8_80_税"], Decimal.Zero).ToDecimal();
                            wB2_10_80 += Nz.Replace(drvChild["課税10_80_税"], Decimal.Zero).ToDecimal();
                        }
                    }
                }
                dvChild.RowFilter = string.Empty;
            }
            else if (wOutputKubun == 4)
            {
                // Level 4 takes its own tax columns without any lookup, so it is treated as a leaf
                // even if rows with longer IDs exist.
                wB2_8 = Nz.Replace(base.Fields["課税8_税"].Value, Decimal.Zero).ToDecimal();
                wB2_light8 = Nz.Replace(base.Fields["課税軽8_税"].Value, Decimal.Zero).ToDecimal();
                wB2_10 = Nz.Replace(base.Fields["課税10_税"].Value, Decimal.Zero).ToDecimal();
                wB2_8_80 = Nz.Replace(base.Fields["課税8_80_税"].Value, Decimal.Zero).ToDecimal();
                wB2_light8_80 = Nz.Replace(base.Fields["課税軽8_80_税"].Value, Decimal.Zero).ToDecimal();
                wB2_10_80 = Nz.Replace(base.Fields["課税10_80_税"].Value, Decimal.Zero).ToDecimal();
            }

            // The B2 boxes have no DataField and get their value only from here.
            this.FieldB2_8.Value = wB2_8;
            // None of these six values feed E1 below. They reach the report totals only through
            // the level 1 block.
            this.FieldB2_8_80.Value = wB2_8_80;
            this.FieldB2_light8.Value = wB2_light8;
            this.FieldB2_light8_80.Value = wB2_light8_80;
            this.FieldB2_10.Value = wB2_10;
            this.FieldB2_10_80.Value = wB2_10_80;
            // E1 is the settled amount minus the six B1 amounts minus the non-taxable amount. The
            // B2 tax values are not subtracted. For example, A1 120000, B1_10 100000 and C 15000
            // give E1 5000. The B1 and C boxes read their bound DataField values here, and FieldA1
            // was set at the top of this method.
            this.FieldE1.Value = Nz.Replace(this.FieldA1.Value, 0).ToDecimal() - (Nz.Replace(this.FieldB1_8.Value, 0).ToDecimal() + Nz.Replace(this.FieldB1_8_80.Value, 0).ToDecimal() + Nz.Replace(this.FieldB1_light8.Value, 0).ToDecimal() + Nz.Replace(this.FieldB1_light8_80.Value, 0).ToDecimal() + Nz.Replace(this.FieldB1_10.Value, 0).ToDecimal() + Nz.Replace(this.FieldB1_10_80.Value, 0).ToDecimal()) - Nz.Replace(this.FieldC.Value, 0).ToDecimal();
            // Only level 1 rows add to the report totals. Their amounts already include the levels
            // beneath them, so adding every row would count the same money more than once.
            if (wOutputKubun == 1)
            {
                // Level 1 names print flush left with no padding, and a null name prints as blank.
                this.FieldKamoku.Value = Nz.Replace(base.Fields["科目名"].Value, "").ToString();
                // A null box counts as 0 in each total.
                this.m_sumA1 += Nz.Replace(this.FieldA1.Value, Decimal.Zero).ToDecimal();
                // The B1 totals take the values the boxes got from their DataField columns, such
                // as 課税8, for this level 1 row.
                this.m_sumB1_8 += Nz.Replace(this.FieldB1_8.Value, Decimal.Zero).ToDecimal();
                this.m_sumB1_8_80 += Nz.Replace(this.FieldB1_8_80.Value, Decimal.Zero).ToDecimal();
                this.m_sumB1_light8 += Nz.Replace(this.FieldB1_light8.Value, Decimal.Zero).ToDecimal();
                this.m_sumB1_light8_80 += Nz.Replace(this.FieldB1_light8_80.Value, Decimal.Zero).ToDecimal();
                this.m_sumB1_10 += Nz.Replace(this.FieldB1_10.Value, Decimal.Zero).ToDecimal();
                this.m_sumB1_10_80 += Nz.Replace(this.FieldB1_10_80.Value, Decimal.Zero).ToDecimal();
                // The B2 totals take the values just written from the local sums. A parent's total
                // therefore carries only the tax of its qualifying descendants, or its own tax
                // when it is a leaf.
                this.m_sumB2_8 += Nz.Replace(this.FieldB2_8.Value, Decimal.Zero).ToDecimal();
                this.m_sumB2_8_80 += Nz.Replace(this.FieldB2_8_80.Value, Decimal.Zero).ToDecimal();
                this.m_sumB2_light8 += Nz.Replace(this.FieldB2_light8.Value, Decimal.Zero).ToDecimal();
                this.m_sumB2_light8_80 += Nz.Replace(this.FieldB2_light8_80.Value, Decimal.Zero).ToDecimal();
                this.m_sumB2_10 += Nz.Replace(this.FieldB2_10.Value, Decimal.Zero).ToDecimal();
                this.m_sumB2_10_80 += Nz.Replace(this.FieldB2_10_80.Value, Decimal.Zero).ToDecimal();
                // FieldC carries the 非課税 column through its DataField.
                this.m_sumC1 += Nz.Replace(this.FieldC.Value, Decimal.Zero).ToDecimal();
                // E1 was worked out above for this row; for example, E1 values of 5000 and 3000 on
                // two level 1 rows make m_sumE1 8000.
                this.m_sumE1 += Nz.Replace(this.FieldE1.Value, Decimal.Zero).ToDecimal();
                // The detail controls are reused for every row. Each branch must therefore set
                // every back colour, or the shading from one row would carry into the next.
                this.FieldKamoku.BackColor = Color.LightGray;
                this.FieldA1.BackColor = Color.LightGray;
                this.FieldB1_8.BackColor = Color.LightGray;
                this.FieldB1_8_80.BackColor = Color.LightGray;
                // The _50 boxes are shaded as well, so the grey band runs across every amount
                // column of a level 1 row.
                this.FieldB1_8_50.BackColor = Color.LightGray;
                this.FieldB1_light8.BackColor = Color.LightGray;
                this.FieldB1_light8_80.BackColor = Color.LightGray;
                this.FieldB1_light8_50.BackColor = Color.LightGray;
                this.FieldB1_10.BackColor = Color.LightGray;
                this.FieldB1_10_80.BackColor = Color.LightGray;
                this.FieldB1_10_50.BackColor = Color.LightGray;
                // Each B2 box overlaps the top of the B1 box in the same column, so both are
                // shaded to keep one colour across the cell.
                this.FieldB2_8.BackColor = Color.LightGray;
                this.FieldB2_8_80.BackColor = Color.LightGray;
                this.FieldB2_8_50.BackColor = Color.LightGray;
                this.FieldB2_light8.BackColor = Color.LightGray;
                this.FieldB2_light8_80.BackColor = Color.LightGray;
                this.FieldB2_light8_50.BackColor = Color.LightGray;
                this.FieldB2_10.BackColor = Color.LightGray;
                this.FieldB2_10_80.BackColor = Color.LightGray;
                this.FieldB2_10_50.BackColor = Color.LightGray;
                this.FieldC.BackColor = Color.LightGray;
                this.FieldE1.BackColor = Color.LightGray;
                // The font is set again on each row for the same reason: the control is shared
                // across rows.
                if (this.FieldKamoku.Font.Size != 9f)
                    this.FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);
                // A rule line is drawn above level 1 rows only, which separates each top-level
                // group.
                this.Line1.Visible = true;
            }
            else if (wOutputKubun == 2)
            {
                // The indent grows with the level: four spaces here, ten for level 3 and twelve
                // otherwise. Nz is applied to the joined string, so a null name prints as just the
                // indent.
                this.FieldKamoku.Value = Nz.Replace("    " + base.Fields["科目名"].Value, "").ToString();
                // Rows below level 1 are drawn without shading and do not add to the totals.
                this.FieldKamoku.BackColor = Color.Transparent;
                // Transparent lets the section background show through, which undoes the LightGray
                // left behind by an earlier level 1 row.
                this.FieldA1.BackColor = Color.Transparent;
                this.FieldB1_8.BackColor = Color.Transparent;
                this.FieldB1_8_80.BackColor = Color.Transparent;
                this.FieldB1_8_50.BackColor = Color.Transparent;
                this.FieldB1_light8.BackColor = Color.Transparent;
                this.FieldB1_light8_80.BackColor = Color.Transparent;
                this.FieldB1_light8_50.BackColor = Color.Transparent;
                this.FieldB1_10.BackColor = Color.Transparent;
                this.FieldB1_10_80.BackColor = Color.Transparent;
                this.FieldB1_10_50.BackColor = Color.Transparent;
                this.FieldB2_8.BackColor = Color.Transparent;
                this.FieldB2_8_80.BackColor = Color.Transparent;
                this.FieldB2_8_50.BackColor = Color.Transparent;
                this.FieldB2_light8.BackColor = Color.Transparent;
                this.FieldB2_light8_80.BackColor = Color.Transparent;
                this.FieldB2_light8_50.BackColor = Color.Transparent;
                this.FieldB2_10.BackColor = Color.Transparent;
                this.FieldB2_10_80.BackColor = Color.Transparent;
                this.FieldB2_10_50.BackColor = Color.Transparent;
                this.FieldC.BackColor = Color.Transparent;
                this.FieldE1.BackColor = Color.Transparent;
                // Only FieldKamoku's font is checked. A new Font is built only when its size
                // differs from 9 points, so most rows keep the existing object.
                if (this.FieldKamoku.Font.Size != 9f)
                    this.FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);
                // Hiding the line here is needed because the same Line1 was made visible by the
                // last level 1 row.
                this.Line1.Visible = false;
            }
            else if (wOutputKubun == 3)
            {
                // Ten spaces go in front of level 3 names. Nz applies to the joined string, so a
                // null name prints as the spaces alone.
                this.FieldKamoku.Value = Nz.Replace("          " + base.Fields["科目名"].Value, "").ToString();
                this.FieldKamoku.BackColor = Color.Transparent;
                this.FieldA1.BackColor = Color.Transparent;
                this.FieldB1_8.BackColor = Color.Transparent;
                this.FieldB1_8_80.BackColor = Color.Transparent;
                this.FieldB1_8_50.BackColor = Color.Transparent;
                this.FieldB1_light8.BackColor = Color.Transparent;
                this.FieldB1_light8_80.BackColor = Color.Transparent;
                this.FieldB1_light8_50.BackColor = Color.Transparent;
                this.FieldB1_10.BackColor = Color.Transparent;
                this.FieldB1_10_80.BackColor = Color.Transparent;
                this.FieldB1_10_50.BackColor = Color.Transparent;
                this.FieldB2_8.BackColor = Color.Transparent;
                this.FieldB2_8_80.BackColor = Color.Transparent;
                this.FieldB2_8_50.BackColor = Color.Transparent;
                this.FieldB2_light8.BackColor = Color.Transparent;
                this.FieldB2_light8_80.BackColor = Color.Transparent;
                this.FieldB2_light8_50.BackColor = Color.Transparent;
                this.FieldB2_10.BackColor = Color.Transparent;
                this.FieldB2_10_80.BackColor = Color.Transparent;
                this.FieldB2_10_50.BackColor = Color.Transparent;
                this.FieldC.BackColor = Color.Transparent;
                this.FieldE1.BackColor = Color.Transparent;
                // Same 9 point font check as the other levels, so every level prints its name at
                // one size.
                if (this.FieldKamoku.Font.Size != 9f)
                    this.FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);
                // The rule line stays hidden for level 3, so only level 1 rows start a new ruled
                // group.
                this.Line1.Visible = false;
            }
            else
            {
                // This branch takes level 4 and any value outside 1 to 3. Such rows are indented
                // and left out of the totals.
                this.FieldKamoku.Value = Nz.Replace("            " + base.Fields["科目名"].Value, "").ToString();
                // Shading is cleared here as in the level 2 and 3 branches, so a deep row that
                // follows a level 1 row prints unshaded.
                this.FieldKamoku.BackColor = Color.Transparent;
                this.FieldA1.BackColor = Color.Transparent;
                this.FieldB1_8.BackColor = Color.Transparent;
                this.FieldB1_8_80.BackColor = Color.Transparent;
                this.FieldB1_8_50.BackColor = Color.Transparent;
                this.FieldB1_light8.BackColor = Color.Transparent;
                this.FieldB1_light8_80.BackColor = Color.Transparent;
                this.FieldB1_light8_50.BackColor = Color.Transparent;
                this.FieldB1_10.BackColor = Color.Transparent;
                this.FieldB1_10_80.BackColor = Color.Transparent;
                this.FieldB1_10_50.BackColor = Color.Transparent;
                this.FieldB2_8.BackColor = Color.Transparent;
                this.FieldB2_8_80.BackColor = Color.Transparent;
                this.FieldB2_8_50.BackColor = Color.Transparent;
                this.FieldB2_light8.BackColor = Color.Transparent;
                this.FieldB2_light8_80.BackColor = Color.Transparent;
                this.FieldB2_light8_50.BackColor = Color.Transparent;
                this.FieldB2_10.BackColor = Color.Transparent;
                this.FieldB2_10_80.BackColor = Color.Transparent;
                this.FieldB2_10_50.BackColor = Color.Transparent;
                this.FieldC.BackColor = Color.Transparent;
                this.FieldE1.BackColor = Color.Transparent;
                // The font check repeats here so this branch leaves the shared control in the same
                // state as the others.
                if (this.FieldKamoku.Font.Size != 9f)
                    this.FieldKamoku.Font = new Font(FieldKamoku.Font.FontFamily, 9f);
                // Hidden for level 4 and any unexpected level, matching levels 2 and 3.
                this.Line1.Visible = false;
            }
        }

        /// <summary>
        /// The account master for the configured year is loaded once per run. Detail_Format checks
        /// 科目性質ID against it, so an empty table means no child amounts are ever summed.
        /// </summary>
        private void ArptKamokubetsuSyuukeihyou_Siire2024_ReportStart(object sender, EventArgs e)
        {
            // The adapter is disposed once the table is filled, and the filled table is kept in
            // the field.
            using (Data.DsKamokuTableAdapters.M科目TableAdapter m科目Adapter = new Data.DsKamokuTableAdapters.M科目TableAdapter())
            {
                // Configuration.Year is read once, at report start. The master used for the 科目性質ID
                // checks is the one for that year, even if the value changes later in the run.
                m科目Adapter.FillByYear(this.m科目Table, Configuration.Year);
            }
        }

        /// <summary>
        ///レポートヘッダ書式設定
        /// </summary>
        private void ReportHeader_Format(object sender, EventArgs e)
        {
            //合計を初期化
            this.m_sumA1 = 0;
            // Zeroing here matters when the same report object is run again; otherwise totals from
            // the earlier run would carry into this one.
            this.m_sumB1_8 = 0;
            this.m_sumB1_8_80 = 0;
            this.m_sumB1_light8 = 0;
            this.m_sumB1_light8_80 = 0;
            this.m_sumB1_10 = 0;
            this.m_sumB1_10_80 = 0;
            this.m_sumB2_8 = 0;
            this.m_sumB2_8_80 = 0;
            this.m_sumB2_light8 = 0;
            this.m_sumB2_light8_80 = 0;
            this.m_sumB2_10 = 0;
            this.m_sumB2_10_80 = 0;
            this.m_sumC1 = 0;
            this.m_sumE1 = 0;
        }

        #endregion

        #region ActiveReports デザイナで生成されたコード
        /// <summary>
        /// Only the base disposal runs here. The report holds no other resources of its own beyond
        /// the fields above.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base class disposes the sections and controls created in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail is formatted once per data row, and Detail_Format is attached to its Format
        /// event.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// The detail B2 boxes are short boxes across the top of each amount cell. They have no
        /// DataField and are filled only by Detail_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_light8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_8_50;
        /// <summary>
        /// The account name box. Its text comes only from Detail_Format, with indent spaces that
        /// depend on the level.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldKamoku;
        /// <summary>
        /// Line1 is a full-width rule at the top of the detail row. Detail_Format shows it only for
        /// level 1 rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitle;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSE1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSC;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_light8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_light8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSA1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSum;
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
        /// <summary>
        /// InitializeComponent gives lblSegName and lblSubTitle no text, so any text shown there is
        /// set from outside the class, which is why they are public.
        /// </summary>
        public GrapeCity.ActiveReports.SectionReportModel.Label lblSegName;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelC;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelB_10_80;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelB_10;
        public GrapeCity.ActiveReports.SectionReportModel.Label Label11;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelE;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelB_10_50;
        /// <summary>
        /// FieldA1 is bound to 決算額, but Detail_Format overwrites its value with the same column,
        /// turning null into 0.
        /// </summary>
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldA1;
        /// <summary>
        /// The public B1 boxes are bound to the taxable columns 課税10, 課税軽8 and 課税8; their values
        /// feed E1 and the B1 totals.
        /// </summary>
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_10;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_light8;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_8;
        /// <summary>
        /// The _50 boxes have no DataField, and Detail_Format only sets their back colour.
        /// </summary>
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_8_50;
        /// <summary>
        /// FieldE1 has no DataField; Detail_Format computes its value on every row.
        /// </summary>
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldE1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldC;
        public GrapeCity.ActiveReports.SectionReportModel.Label lblSubTitle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_light8_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_light8_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_10_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_10_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_light8_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_10_80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_10_80;
        /// <summary>
        /// lblTerm starts with placeholder text only, so any real period text is set from outside
        /// the class.
        /// </summary>
        public GrapeCity.ActiveReports.SectionReportModel.Label lblTerm;
        /// <summary>
        /// Like the other _50 boxes, these are laid out but get no value from the shown methods.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_10_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_10_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_8_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_8_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_light8_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_light8_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_10_50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_10_50;

        /// <summary>
        /// Builds every section and control and wires ReportStart, ReportHeader_Format,
        /// Detail_Format and ReportFooter_Format. Sections are added in the order report header,
        /// page header, detail, page footer, report footer. The detail A1, B1 and C boxes are bound
        /// through DataField to columns such as 決算額, 課税8 and 非課税. The B2, E1 and footer boxes have
        /// no DataField and rely on code. The page is A3 landscape with a print width of 15.521
        /// inches.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptKamokubetsuSyuukeihyou_Siire2024));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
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
            this.FieldB1_light8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_light8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldE1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldA1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldKamoku = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSubTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTerm = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.FieldSE1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSC = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSA1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblSum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.FieldSB1_8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_light8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_light8_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_10_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_10_80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.LabelB_10_50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.FieldB1_10_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_10_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_light8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_light8_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_10_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_10_50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10_80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB_10_50)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10_50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.FieldE1,
            this.FieldC,
            this.FieldB1_10_50,
            this.FieldB1_10_80,
            this.FieldB1_10,
            this.FieldB1_light8_50,
            this.FieldB1_light8_80,
            this.FieldB1_light8,
            this.FieldB2_10_50,
            this.FieldB2_10_80,
            this.FieldB2_10,
            this.FieldB2_light8_50,
            this.FieldB2_light8_80,
            this.FieldB2_light8,
            this.FieldB1_8_50,
            this.FieldB2_8_50,
            this.FieldB1_8_80,
            this.FieldB2_8_80,
            this.FieldB1_8,
            this.FieldB2_8,
            this.FieldA1,
            this.FieldKamoku,
            this.Line1});
            this.Detail.Height = 0.2951389F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // FieldC
            // 
            this.FieldC.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldC.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldC.DataField = "非課税";
            this.FieldC.Height = 0.2951389F;
            this.FieldC.Left = 13.54F;
            this.FieldC.Name = "FieldC";
            this.FieldC.OutputFormat = resources.GetString("FieldC.OutputFormat");
            this.FieldC.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldC.Text = "C";
            this.FieldC.Top = 0F;
            this.FieldC.Width = 0.9840278F;
            // 
            // FieldB1_light8_80
            // 
            this.FieldB1_light8_80.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_light8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8_80.DataField = "課税軽8_80";
            this.FieldB1_light8_80.Height = 0.2951389F;
            this.FieldB1_light8_80.Left = 8.620001F;
            this.FieldB1_light8_80.Name = "FieldB1_light8_80";
            this.FieldB1_light8_80.OutputFormat = resources.GetString("FieldB1_light8_80.OutputFormat");
            this.FieldB1_light8_80.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_light8_80.Text = "B1_軽8_80";
            this.FieldB1_light8_80.Top = 0F;
            this.FieldB1_light8_80.Width = 0.9847222F;
            // 
            // FieldB2_light8_80
            // 
            this.FieldB2_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB2_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_light8_80.Height = 0.09861111F;
            this.FieldB2_light8_80.Left = 8.620001F;
            this.FieldB2_light8_80.Name = "FieldB2_light8_80";
            this.FieldB2_light8_80.OutputFormat = resources.GetString("FieldB2_light8_80.OutputFormat");
            this.FieldB2_light8_80.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_light8_80.Text = "B2_軽8_80";
            this.FieldB2_light8_80.Top = 0F;
            this.FieldB2_light8_80.Width = 0.9847222F;
            // 
            // FieldB1_10_80
            // 
            this.FieldB1_10_80.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_10_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.FieldB2_10_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.FieldB1_10.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.FieldB2_10.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.FieldB1_light8.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8.DataField = "課税軽8";
            this.FieldB1_light8.Height = 0.2951389F;
            this.FieldB1_light8.Left = 7.635F;
            this.FieldB1_light8.Name = "FieldB1_light8";
            this.FieldB1_light8.OutputFormat = resources.GetString("FieldB1_light8.OutputFormat");
            this.FieldB1_light8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_light8.Text = "B1_軽8";
            this.FieldB1_light8.Top = 0F;
            this.FieldB1_light8.Width = 0.9847222F;
            // 
            // FieldB2_light8
            // 
            this.FieldB2_light8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB2_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_light8.Height = 0.09861111F;
            this.FieldB2_light8.Left = 7.635F;
            this.FieldB2_light8.Name = "FieldB2_light8";
            this.FieldB2_light8.OutputFormat = resources.GetString("FieldB2_light8.OutputFormat");
            this.FieldB2_light8.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_light8.Text = "B2_軽8";
            this.FieldB2_light8.Top = 0F;
            this.FieldB2_light8.Width = 0.9847222F;
            // 
            // FieldB1_8_80
            // 
            this.FieldB1_8_80.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8_80.DataField = "課税8_80";
            this.FieldB1_8_80.Height = 0.2951389F;
            this.FieldB1_8_80.Left = 5.667F;
            this.FieldB1_8_80.Name = "FieldB1_8_80";
            this.FieldB1_8_80.OutputFormat = resources.GetString("FieldB1_8_80.OutputFormat");
            this.FieldB1_8_80.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_8_80.Text = "B1_8_80";
            this.FieldB1_8_80.Top = 0F;
            this.FieldB1_8_80.Width = 0.9840278F;
            // 
            // FieldB2_8_80
            // 
            this.FieldB2_8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB2_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_8_80.Height = 0.09861111F;
            this.FieldB2_8_80.Left = 5.667F;
            this.FieldB2_8_80.Name = "FieldB2_8_80";
            this.FieldB2_8_80.OutputFormat = resources.GetString("FieldB2_8_80.OutputFormat");
            this.FieldB2_8_80.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_8_80.Text = "B2_8_80";
            this.FieldB2_8_80.Top = 0F;
            this.FieldB2_8_80.Width = 0.9840278F;
            // 
            // FieldB1_8
            // 
            this.FieldB1_8.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8.DataField = "課税8";
            this.FieldB1_8.Height = 0.2951389F;
            this.FieldB1_8.Left = 4.682F;
            this.FieldB1_8.Name = "FieldB1_8";
            this.FieldB1_8.OutputFormat = resources.GetString("FieldB1_8.OutputFormat");
            this.FieldB1_8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_8.Text = "B1_8";
            this.FieldB1_8.Top = 0F;
            this.FieldB1_8.Width = 0.9840278F;
            // 
            // FieldB2_8
            // 
            this.FieldB2_8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB2_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_8.Height = 0.09861111F;
            this.FieldB2_8.Left = 4.682F;
            this.FieldB2_8.Name = "FieldB2_8";
            this.FieldB2_8.OutputFormat = resources.GetString("FieldB2_8.OutputFormat");
            this.FieldB2_8.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_8.Text = "B2_8";
            this.FieldB2_8.Top = 0F;
            this.FieldB2_8.Width = 0.9840278F;
            // 
            // FieldB1_light8_50
            // 
            this.FieldB1_light8_50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_light8_50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_light8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8_50.Height = 0.2951389F;
            this.FieldB1_light8_50.Left = 9.604F;
            this.FieldB1_light8_50.Name = "FieldB1_light8_50";
            this.FieldB1_light8_50.OutputFormat = resources.GetString("FieldB1_light8_50.OutputFormat");
            this.FieldB1_light8_50.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_light8_50.Top = 0F;
            this.FieldB1_light8_50.Width = 0.9840278F;
            // 
            // FieldB2_light8_50
            // 
            this.FieldB2_light8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB2_light8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_light8_50.Height = 0.09861111F;
            this.FieldB2_light8_50.Left = 9.604F;
            this.FieldB2_light8_50.Name = "FieldB2_light8_50";
            this.FieldB2_light8_50.OutputFormat = resources.GetString("FieldB2_light8_50.OutputFormat");
            this.FieldB2_light8_50.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_light8_50.Top = 0F;
            this.FieldB2_light8_50.Width = 0.9840278F;
            // 
            // FieldB1_8_50
            // 
            this.FieldB1_8_50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_8_50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8_50.Height = 0.2951389F;
            this.FieldB1_8_50.Left = 6.651F;
            this.FieldB1_8_50.Name = "FieldB1_8_50";
            this.FieldB1_8_50.OutputFormat = resources.GetString("FieldB1_8_50.OutputFormat");
            this.FieldB1_8_50.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_8_50.Top = 0F;
            this.FieldB1_8_50.Width = 0.9840278F;
            // 
            // FieldB2_8_50
            // 
            this.FieldB2_8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB2_8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_8_50.Height = 0.09861111F;
            this.FieldB2_8_50.Left = 6.651F;
            this.FieldB2_8_50.Name = "FieldB2_8_50";
            this.FieldB2_8_50.OutputFormat = resources.GetString("FieldB2_8_50.OutputFormat");
            this.FieldB2_8_50.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_8_50.Top = 0F;
            this.FieldB2_8_50.Width = 0.9840278F;
            // 
            // FieldE1
            // 
            this.FieldE1.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldE1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldE1.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.FieldA1.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldA1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldA1.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.FieldKamoku.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldKamoku.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldKamoku.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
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
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.FieldSE1,
            this.FieldSC,
            this.FieldSB1_10_50,
            this.FieldSB2_10_50,
            this.FieldSB1_10_80,
            this.FieldSB2_10_80,
            this.FieldSB1_10,
            this.FieldSB2_10,
            this.FieldSB1_light8_50,
            this.FieldSB2_light8_50,
            this.FieldSB1_light8_80,
            this.FieldSB2_light8_80,
            this.FieldSB1_light8,
            this.FieldSB2_light8,
            this.FieldSB1_8_50,
            this.FieldSB2_8_50,
            this.FieldSB2_8_80,
            this.FieldSB1_8_80,
            this.FieldSB1_8,
            this.FieldSB2_8,
            this.FieldSA1,
            this.lblSum});
            this.ReportFooter.Height = 0.2955279F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // FieldSE1
            // 
            this.FieldSE1.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSE1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSE1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSE1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Height = 0.2951389F;
            this.FieldSE1.Left = 14.52409F;
            this.FieldSE1.Name = "FieldSE1";
            this.FieldSE1.OutputFormat = resources.GetString("FieldSE1.OutputFormat");
            this.FieldSE1.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSE1.Text = "SE1";
            this.FieldSE1.Top = 0F;
            this.FieldSE1.Width = 0.9840278F;
            // 
            // FieldSC
            // 
            this.FieldSC.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSC.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC.Height = 0.2951389F;
            this.FieldSC.Left = 13.538F;
            this.FieldSC.Name = "FieldSC";
            this.FieldSC.OutputFormat = resources.GetString("FieldSC.OutputFormat");
            this.FieldSC.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSC.Text = "SC";
            this.FieldSC.Top = 0F;
            this.FieldSC.Width = 0.9847222F;
            // 
            // FieldSB1_10
            // 
            this.FieldSB1_10.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10.Height = 0.1965278F;
            this.FieldSB1_10.Left = 10.588F;
            this.FieldSB1_10.Name = "FieldSB1_10";
            this.FieldSB1_10.OutputFormat = resources.GetString("FieldSB1_10.OutputFormat");
            this.FieldSB1_10.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_10.Text = "SB1_10";
            this.FieldSB1_10.Top = 0.09899998F;
            this.FieldSB1_10.Width = 0.9840278F;
            // 
            // FieldSB2_10
            // 
            this.FieldSB2_10.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10.Height = 0.09861111F;
            this.FieldSB2_10.Left = 10.588F;
            this.FieldSB2_10.Name = "FieldSB2_10";
            this.FieldSB2_10.OutputFormat = resources.GetString("FieldSB2_10.OutputFormat");
            this.FieldSB2_10.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_10.Text = "SB2_10";
            this.FieldSB2_10.Top = 0F;
            this.FieldSB2_10.Width = 0.9840278F;
            // 
            // FieldSB1_light8
            // 
            this.FieldSB1_light8.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8.Height = 0.1965278F;
            this.FieldSB1_light8.Left = 7.636F;
            this.FieldSB1_light8.Name = "FieldSB1_light8";
            this.FieldSB1_light8.OutputFormat = resources.GetString("FieldSB1_light8.OutputFormat");
            this.FieldSB1_light8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_light8.Text = "SB1_軽8";
            this.FieldSB1_light8.Top = 0.09900001F;
            this.FieldSB1_light8.Width = 0.9847222F;
            // 
            // FieldSB2_light8
            // 
            this.FieldSB2_light8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_light8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8.Height = 0.09861111F;
            this.FieldSB2_light8.Left = 7.637001F;
            this.FieldSB2_light8.Name = "FieldSB2_light8";
            this.FieldSB2_light8.OutputFormat = resources.GetString("FieldSB2_light8.OutputFormat");
            this.FieldSB2_light8.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_light8.Text = "SB2_軽8";
            this.FieldSB2_light8.Top = 2.980232E-08F;
            this.FieldSB2_light8.Width = 0.9847222F;
            // 
            // FieldSB1_8
            // 
            this.FieldSB1_8.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8.Height = 0.1965278F;
            this.FieldSB1_8.Left = 4.682F;
            this.FieldSB1_8.Name = "FieldSB1_8";
            this.FieldSB1_8.OutputFormat = resources.GetString("FieldSB1_8.OutputFormat");
            this.FieldSB1_8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_8.Text = "SB1_8";
            this.FieldSB1_8.Top = 0.09900004F;
            this.FieldSB1_8.Width = 0.9840278F;
            // 
            // FieldSB2_8
            // 
            this.FieldSB2_8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8.Height = 0.09861111F;
            this.FieldSB2_8.Left = 4.682F;
            this.FieldSB2_8.Name = "FieldSB2_8";
            this.FieldSB2_8.OutputFormat = resources.GetString("FieldSB2_8.OutputFormat");
            this.FieldSB2_8.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_8.Text = "SB2_8";
            this.FieldSB2_8.Top = 0F;
            this.FieldSB2_8.Width = 0.9840278F;
            // 
            // FieldSA1
            // 
            this.FieldSA1.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSA1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSA1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSA1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Height = 0.2951389F;
            this.FieldSA1.Left = 3.697F;
            this.FieldSA1.Name = "FieldSA1";
            this.FieldSA1.OutputFormat = resources.GetString("FieldSA1.OutputFormat");
            this.FieldSA1.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSA1.Text = "SA1";
            this.FieldSA1.Top = 0F;
            this.FieldSA1.Width = 0.9847222F;
            // 
            // lblSum
            // 
            this.lblSum.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            // FieldSB1_8_80
            // 
            this.FieldSB1_8_80.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8_80.Height = 0.1965278F;
            this.FieldSB1_8_80.Left = 5.666F;
            this.FieldSB1_8_80.Name = "FieldSB1_8_80";
            this.FieldSB1_8_80.OutputFormat = resources.GetString("FieldSB1_8_80.OutputFormat");
            this.FieldSB1_8_80.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_8_80.Text = "SB1_8_80";
            this.FieldSB1_8_80.Top = 0.0990001F;
            this.FieldSB1_8_80.Width = 0.9840278F;
            // 
            // FieldSB2_8_80
            // 
            this.FieldSB2_8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8_80.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_8_80.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8_80.Height = 0.09861111F;
            this.FieldSB2_8_80.Left = 5.666F;
            this.FieldSB2_8_80.Name = "FieldSB2_8_80";
            this.FieldSB2_8_80.OutputFormat = resources.GetString("FieldSB2_8_80.OutputFormat");
            this.FieldSB2_8_80.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_8_80.Text = "SB2_8_80";
            this.FieldSB2_8_80.Top = 0F;
            this.FieldSB2_8_80.Width = 0.9840278F;
            // 
            // FieldSB1_light8_80
            // 
            this.FieldSB1_light8_80.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_light8_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8_80.Height = 0.1965278F;
            this.FieldSB1_light8_80.Left = 8.620001F;
            this.FieldSB1_light8_80.Name = "FieldSB1_light8_80";
            this.FieldSB1_light8_80.OutputFormat = resources.GetString("FieldSB1_light8_80.OutputFormat");
            this.FieldSB1_light8_80.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_light8_80.Text = "SB1_軽8_80";
            this.FieldSB1_light8_80.Top = 0.09900004F;
            this.FieldSB1_light8_80.Width = 0.9847222F;
            // 
            // FieldSB2_light8_80
            // 
            this.FieldSB2_light8_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_light8_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8_80.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_light8_80.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8_80.Height = 0.09861111F;
            this.FieldSB2_light8_80.Left = 8.621F;
            this.FieldSB2_light8_80.Name = "FieldSB2_light8_80";
            this.FieldSB2_light8_80.OutputFormat = resources.GetString("FieldSB2_light8_80.OutputFormat");
            this.FieldSB2_light8_80.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_light8_80.Text = "SB2_軽8_80";
            this.FieldSB2_light8_80.Top = 2.980232E-08F;
            this.FieldSB2_light8_80.Width = 0.9847222F;
            // 
            // FieldSB1_10_80
            // 
            this.FieldSB1_10_80.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_10_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_10_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10_80.Height = 0.1965278F;
            this.FieldSB1_10_80.Left = 11.571F;
            this.FieldSB1_10_80.Name = "FieldSB1_10_80";
            this.FieldSB1_10_80.OutputFormat = resources.GetString("FieldSB1_10_80.OutputFormat");
            this.FieldSB1_10_80.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_10_80.Text = "SB1_10_80";
            this.FieldSB1_10_80.Top = 0.09899998F;
            this.FieldSB1_10_80.Width = 0.9840278F;
            // 
            // FieldSB2_10_80
            // 
            this.FieldSB2_10_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_10_80.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10_80.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_10_80.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10_80.Height = 0.09861111F;
            this.FieldSB2_10_80.Left = 11.571F;
            this.FieldSB2_10_80.Name = "FieldSB2_10_80";
            this.FieldSB2_10_80.OutputFormat = resources.GetString("FieldSB2_10_80.OutputFormat");
            this.FieldSB2_10_80.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_10_80.Text = "SB2_10_80";
            this.FieldSB2_10_80.Top = 0F;
            this.FieldSB2_10_80.Width = 0.9840278F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.LabelE,
            this.LabelC,
            this.LabelB_10_50,
            this.LabelB_10_80,
            this.LabelB_10,
            this.Label7,
            this.Label11,
            this.Label10,
            this.LabelB,
            this.Label9,
            this.Label8,
            this.Label4,
            this.Label6,
            this.lblKessanKingaku,
            this.lblKamokumei});
            this.PageHeader.Height = 0.4932222F;
            this.PageHeader.Name = "PageHeader";
            // 
            // LabelB_10_50
            // 
            this.LabelB_10_50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelB_10_50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelB_10_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10_50.Height = 0.1972222F;
            this.LabelB_10_50.HyperLink = null;
            this.LabelB_10_50.Left = 12.554F;
            this.LabelB_10_50.Name = "LabelB_10_50";
            this.LabelB_10_50.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelB_10_50.Text = null;
            this.LabelB_10_50.Top = 0.296F;
            this.LabelB_10_50.Width = 0.9840278F;
            // 
            // LabelC
            // 
            this.LabelC.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelC.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelC.Height = 0.1972222F;
            this.LabelC.HyperLink = null;
            this.LabelC.Left = 13.538F;
            this.LabelC.Name = "LabelC";
            this.LabelC.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelC.Text = "非課税";
            this.LabelC.Top = 0.295F;
            this.LabelC.Width = 0.9847222F;
            // 
            // LabelB_10_80
            // 
            this.LabelB_10_80.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelB_10_80.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10_80.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.LabelB_10.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelB_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB_10.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.Label11.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Height = 0.1972222F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 8.62F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label11.Text = "課税軽8%（80%）";
            this.Label11.Top = 0.296F;
            this.Label11.Width = 0.9847222F;
            // 
            // LabelE
            // 
            this.LabelE.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelE.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelE.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.Label10.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Height = 0.1972222F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 7.635F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label10.Text = "課税軽8%";
            this.Label10.Top = 0.296F;
            this.Label10.Width = 0.9840278F;
            // 
            // Label9
            // 
            this.Label9.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Height = 0.1972222F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 5.666723F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label9.Text = "課税8%（80%）";
            this.Label9.Top = 0.296F;
            this.Label9.Width = 0.9840278F;
            // 
            // Label8
            // 
            this.Label8.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Height = 0.1972222F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 4.682F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label8.Text = "課税8%";
            this.Label8.Top = 0.296F;
            this.Label8.Width = 0.9847222F;
            // 
            // Label7
            // 
            this.Label7.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Height = 0.1972222F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 9.602F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label7.Text = "";
            this.Label7.Top = 0.296F;
            this.Label7.Width = 0.9840278F;
            // 
            // LabelB
            // 
            this.LabelB.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelB.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.LabelB.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB.Height = 0.1972222F;
            this.LabelB.HyperLink = null;
            this.LabelB.Left = 6.651F;
            this.LabelB.Name = "LabelB";
            this.LabelB.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelB.Text = "";
            this.LabelB.Top = 0.296F;
            this.LabelB.Width = 0.9840278F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.Label6.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.lblKessanKingaku.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblKessanKingaku.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKessanKingaku.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            this.lblKamokumei.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblKamokumei.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblKamokumei.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblKamokumei.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
            // FieldB1_10_50
            // 
            this.FieldB1_10_50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_10_50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB1_10_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10_50.Height = 0.2951389F;
            this.FieldB1_10_50.Left = 12.554F;
            this.FieldB1_10_50.Name = "FieldB1_10_50";
            this.FieldB1_10_50.OutputFormat = resources.GetString("FieldB1_10_50.OutputFormat");
            this.FieldB1_10_50.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_10_50.Top = 0F;
            this.FieldB1_10_50.Width = 0.9840278F;
            // 
            // FieldB2_10_50
            // 
            this.FieldB2_10_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldB2_10_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_10_50.Height = 0.09861111F;
            this.FieldB2_10_50.Left = 12.554F;
            this.FieldB2_10_50.Name = "FieldB2_10_50";
            this.FieldB2_10_50.OutputFormat = resources.GetString("FieldB2_10_50.OutputFormat");
            this.FieldB2_10_50.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_10_50.Top = 0F;
            this.FieldB2_10_50.Width = 0.9840278F;
            // 
            // FieldSB1_8_50
            // 
            this.FieldSB1_8_50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_8_50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8_50.Height = 0.1965278F;
            this.FieldSB1_8_50.Left = 6.65F;
            this.FieldSB1_8_50.Name = "FieldSB1_8_50";
            this.FieldSB1_8_50.OutputFormat = resources.GetString("FieldSB1_8_50.OutputFormat");
            this.FieldSB1_8_50.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_8_50.Top = 0.0990001F;
            this.FieldSB1_8_50.Width = 0.9840278F;
            // 
            // FieldSB2_8_50
            // 
            this.FieldSB2_8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8_50.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_8_50.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8_50.Height = 0.09861111F;
            this.FieldSB2_8_50.Left = 6.65F;
            this.FieldSB2_8_50.Name = "FieldSB2_8_50";
            this.FieldSB2_8_50.OutputFormat = resources.GetString("FieldSB2_8_50.OutputFormat");
            this.FieldSB2_8_50.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_8_50.Top = 0F;
            this.FieldSB2_8_50.Width = 0.9840278F;
            // 
            // FieldSB1_light8_50
            // 
            this.FieldSB1_light8_50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_light8_50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_light8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8_50.Height = 0.1965278F;
            this.FieldSB1_light8_50.Left = 9.601001F;
            this.FieldSB1_light8_50.Name = "FieldSB1_light8_50";
            this.FieldSB1_light8_50.OutputFormat = resources.GetString("FieldSB1_light8_50.OutputFormat");
            this.FieldSB1_light8_50.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_light8_50.Top = 0.09900001F;
            this.FieldSB1_light8_50.Width = 0.9847222F;
            // 
            // FieldSB2_light8_50
            // 
            this.FieldSB2_light8_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_light8_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8_50.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_light8_50.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8_50.Height = 0.09861111F;
            this.FieldSB2_light8_50.Left = 9.601001F;
            this.FieldSB2_light8_50.Name = "FieldSB2_light8_50";
            this.FieldSB2_light8_50.OutputFormat = resources.GetString("FieldSB2_light8_50.OutputFormat");
            this.FieldSB2_light8_50.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_light8_50.Top = 0F;
            this.FieldSB2_light8_50.Width = 0.9847222F;
            // 
            // FieldSB1_10_50
            // 
            this.FieldSB1_10_50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_10_50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB1_10_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10_50.Height = 0.1965278F;
            this.FieldSB1_10_50.Left = 12.554F;
            this.FieldSB1_10_50.Name = "FieldSB1_10_50";
            this.FieldSB1_10_50.OutputFormat = resources.GetString("FieldSB1_10_50.OutputFormat");
            this.FieldSB1_10_50.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 1";
            this.FieldSB1_10_50.Top = 0.09900004F;
            this.FieldSB1_10_50.Width = 0.9840278F;
            // 
            // FieldSB2_10_50
            // 
            this.FieldSB2_10_50.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_10_50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10_50.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldSB2_10_50.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10_50.Height = 0.09861111F;
            this.FieldSB2_10_50.Left = 12.554F;
            this.FieldSB2_10_50.Name = "FieldSB2_10_50";
            this.FieldSB2_10_50.OutputFormat = resources.GetString("FieldSB2_10_50.OutputFormat");
            this.FieldSB2_10_50.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldSB2_10_50.Top = 5.960464E-08F;
            this.FieldSB2_10_50.Width = 0.9840278F;
            // 
            // ArptKamokubetsuSyuukeihyou_Siire2024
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptKamokubetsuSyuukeihyou_Siire2024_ReportStart);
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
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10_80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB_10_50)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10_50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
