/*
 * Builds a transfer-slip report by filling a spreadsheet template from the designer file through a
 * CellReport control. Run uses slipTemplateType to choose the template sheet and how many slip
 * blocks fit on one page. It then walks DataSource and treats each run of consecutive rows with
 * the same id as one slip, so a slip whose rows are not adjacent is split. Each slip fills
 * numbered blocks whose cells are found by variable names ending in the detail-row position and
 * the block number. setHeader writes each block's header, pageBreak starts a new page when the
 * block counter passes the page capacity, and leftover blocks on the last page are deleted.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 振替伝票振替表
    /// </summary>

    public sealed class VrptFurikae : KaikeiReportBase
    {
        /// <summary>
        /// 伝票タイプ(1～4)
        /// </summary>
        public int slipTemplateType = 0;

        /// <summary>
        /// 下部を空き行とする　印刷指定によって４型に１～４枚印刷
        /// </summary>
        public bool slipBottomWhiteOut = false;

        /// <summary>
        /// 消費税印刷をするしない
        /// </summary>
        public bool isPrintZei = false;

        /// <summary>
        /// ○支給伝票・○振替伝票・振替伝票
        /// </summary>
        public string printTitle;

        /// <summary>
        /// 伝票データ
        /// </summary>
        public DsPrint.usp_SlipReportDataTable slipDataTable = new usp_SlipReportDataTable();

        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VrptFurikae()
        {
           
        }

        /// <summary>
        /// 作成実行
        /// </summary>
        public override void Run()
        {
            // A new control is created on every Run, and the casts reach the CellReport-specific
            // settings on the XlsReportCtrl field.
            XlsReportCtrl = new CellReport();
            ((CellReport)XlsReportCtrl).VarInsertMode = VarInsertMode.Horizontal; //下に挿入の場合
            ((CellReport)XlsReportCtrl).ExcelMode = false;  //キャッシュを利用して高速で処理
            using (Stream strm = GetDesignerStream())
            {
                //デザイナファイルがない場合は Nothing
                if (strm == null)
                {
                    // Without a designer stream the method returns before Report.Start, so nothing
                    // is started and DataSource is not disposed on this path.
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    // Start and Embed must come before any Page or Cell call, because those calls
                    // work on the embedded template.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(strm);

                    //プログレスバーの表示
                    using (FormProgressBar prg = new FormProgressBar())
                    {
                        // The maximum equals the number of rows, and each loop pass advances one
                        // step.
                        prg.ProgressMax = DataSource.Count; //最大値設定
                        prg.ProgressMin = 0;
                        prg.ProgressStep = 1;
                        prg.Title = "レポート作成処理中"; //タイトルバーにバー名を表示
                        prg.CancelButtonVisible = false;
                        prg.StartPosition = FormStartPosition.CenterScreen;
                        prg.Show();

                        
                        // This is the number of slip blocks the chosen sheet holds per page, and
                        // pageBreak compares the block counter against it.
                        int possible_cnt = 0;//最大行数
                        string sheetName = string.Empty; //シート名

                        //法人名
                        XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;

                        //シート選択
                        if (slipTemplateType == (int)Common.SlipTemplateType.Furikae1)
                        {
                            // Counts the non-blank Stamp01 to Stamp08 entries of the corporation
                            // master; four filled selects Furikae1 and five or more selects
                            // Furikae1_5.
                            int intCTemplateType1 = 0;
                            for (int i = 1; i <= 8; i++)
                            {
                                if (Configuration.RowMHoujin["Stamp0" + i].ToString().Trim() != "")
                                {
                                    intCTemplateType1++;
                                }
                            }

                            if (intCTemplateType1 < 5)
                            {
                                sheetName = "Furikae1";
                            }
                            else
                            {
                                sheetName = "Furikae1_5";
                            }

                            // Both Furikae1 sheets hold three slips per page.
                            possible_cnt = 3;
                        }
                        else if (slipTemplateType == (int)Common.SlipTemplateType.Furikae2)
                        {
                            sheetName = "Furikae2";
                            // Furikae2 holds two slips per page.
                            possible_cnt = 2;
                        }
                        else if (slipTemplateType == (int)Common.SlipTemplateType.Furikae3)
                        {
                            sheetName = "Furikae3";
                            // Furikae3 holds three slips per page.
                            possible_cnt = 3;
                        }
                        else if (slipTemplateType == (int)Common.SlipTemplateType.Furikae4)
                        {

                            sheetName = "Furikae4";
                            // Furikae4 holds one slip per page, so the bottom-blank option below
                            // never applies to it.
                            possible_cnt = 1;
                        }
                        //シートコピー
                        XlsReportCtrl.Page.Start(sheetName, "1");

                        //下部
                        if (slipBottomWhiteOut && 1 < possible_cnt)
                        {
                            // Deletes the rows from the start of block 2 through the end of the
                            // last block, for example block 2 only on Furikae2. Setting the
                            // capacity to 1 then puts every slip on its own page.
                            Point pointStart = XlsReportCtrl.GetVarNamePos($"**start{2}", 0);
                            Point pointEnd = XlsReportCtrl.GetVarNamePos($"**end{possible_cnt}", 0);
                            //行削除

                            XlsReportCtrl.RowDelete(pointStart.Y, pointEnd.Y - pointStart.Y + 1);
                            possible_cnt = 1;
                        }

                        //ヘッダーリピート設定
                        XlsReportCtrl.Page.Repeat(1);

                        //消費税表示行数
                        int tax_row = 7;
                        // tax_row is the number of detail lines in one block: 5 on Furikae1 and
                        // Furikae3 and 7 on the other sheets. It drives both block overflow and
                        // the slip page count.
                        if (slipTemplateType == (int)Common.SlipTemplateType.Furikae1 || slipTemplateType == (int)Common.SlipTemplateType.Furikae3)
                        {
                            tax_row = 5;
                        }
                        //消費税 使用タイプ(1:税込,2:外税,3:内税)

                        string useSyouhizeiType = FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税,
                            (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);

                        // -1 makes the first row count as a new slip, unless a row id is -1.
                        long before_slip_id = -1;
                        // col is the detail line within the current block (1 to tax_row), col_cnt
                        // is which block of the current slip is being filled, and slip_page is how
                        // many blocks that slip needs.
                        int col = 0;
                        int col_cnt = 0;
                        int slip_page = 0;
                        // point is the block number on the current page. It starts at 0, so the
                        // first new-slip branch writes zero totals under suffix 0 before advancing
                        // to block 1.
                        int point = 0;
                        // Totals are reset only when a new slip starts, not on continuation
                        // blocks, so they cover the whole slip and land in its last block.
                        decimal dr_total = 0;
                        decimal cr_total = 0;
                        foreach (DataRowView dr in DataSource)
                        {
                            prg.PerformStep();
                            Application.DoEvents();

                            usp_SlipReportRow row = (usp_SlipReportRow)dr.Row;
                            // A new id flushes the previous slip's totals into the block where
                            // that slip ended, then moves to the next block.
                            if (row.id != before_slip_id)
                            {
                                XlsReportCtrl.Cell($"**dr_total_{point}").Value = dr_total;
                                XlsReportCtrl.Cell($"**cr_total_{point}").Value = cr_total;
                                dr_total = 0;
                                cr_total = 0;
                                // pageBreak may reset point to 1 after moving to a new page, so
                                // point is read again only after that call.
                                point++;
                                //改頁チェック
                                pageBreak(possible_cnt, ref point);
                                // slip_page is the row count for this id in slipDataTable divided
                                // by tax_row and rounded up; for example, 12 rows with tax_row 5
                                // give 3. It counts slipDataTable, not DataSource, so the two must
                                // hold the same rows for the page marks to match.
                                before_slip_id = row.id;
                                //入力行数を　明細最大行数で割って何頁になるか　計算
                                slip_page = Nz.Replace(Math.Ceiling(Convert.ToDouble(slipDataTable.Where(x => x.id == row.id).Count()) / tax_row), 1).ToInt32();
                                col_cnt = 1;
                                col = 1;
                                //---------------------------
                                //ヘッダー部分の書き込み
                                //--------------------------
                                setHeader(row, point, col_cnt, slip_page);

                            }
                            else if (tax_row < col && row.id == before_slip_id)
                            {
                                // Reached when the current block is full. With tax_row 5, the
                                // sixth row of a slip moves to the next block with col_cnt 2, and
                                // the header is repeated there.
                                point++;
                                //改頁チェック
                                pageBreak(possible_cnt, ref point);

                                col_cnt++;
                                col = 1;


                                //---------------------------
                                //ヘッダー部分の書き込み
                                //--------------------------
                                setHeader(row, point, col_cnt, slip_page);
                            }

                            //------------------------------
                            //借方・貸方　明細項目を書き込み
                            //-----------------------------
                            //借科目
                            if (!row.IsDrItemIDNull() && 0 < row.DrItemID)
                            {
                                // Account text is the input ID and the name joined by a full-width
                                // space, the name alone when the ID is null, or empty when both
                                // are null.
                                string setvalue = string.Empty;

                                if (!row.Is借入力IDNull())
                                {
                                    setvalue = row.借入力ID.ToString();
                                    if (!row.Is借科目名Null())
                                    {
                                        setvalue += ("\u3000" + row.借科目名); // "　"
                                    }
                                }
                                else if (!row.Is借科目名Null())
                                {
                                    setvalue += row.借科目名;
                                }

                                XlsReportCtrl.Cell($"**dr_kamokuTop{col}_{point}").Value = setvalue;

                                // The sub-account cell below uses the same ID-plus-name rule with
                                // the sub-account code.
                                setvalue = string.Empty;
                                if (!row.IsDrHojyoCDNull())
                                {
                                    setvalue = row.DrHojyoCD.ToString();
                                    if (!row.Is借補助名Null())
                                    {
                                        setvalue += ("\u3000" + row.借補助名); // "　"
                                    }
                                }
                                else if (!row.Is借補助名Null())
                                {
                                    setvalue += row.借補助名;
                                }

                                XlsReportCtrl.Cell($"**dr_kamokuBottom{col}_{point}").Value = setvalue;

                                //金額
                                if (!row.Is借金額Null())
                                {
                                    // Only non-null amounts reach the debit total.
                                    XlsReportCtrl.Cell($"**dr_kin{col}_{point}").Value = row.借金額;
                                    dr_total = dr_total + row.借金額;
                                }

                                //消費税
                                if (isPrintZei && !row.Is借消費税IDNull() && 0 < row.借消費税ID)
                                {
                                    // The tax label column is chosen at run time as 借 +
                                    // useSyouhizeiType + 略称, and a null value prints as empty. The
                                    // label and the invoice symbol are written only when tax
                                    // printing is on and the tax ID is positive.
                                    XlsReportCtrl.Cell($"**dr_tax{col}_{point}").Value = Nz.Replace(row[$"借{useSyouhizeiType}略称"], string.Empty).ToString();
                                    XlsReportCtrl.Cell($"**dr_inv{col}_{point}").Value = row.IsDrSymbolNull() ? string.Empty : row.DrSymbol;
                                }

                                //取引先
                                setvalue = string.Empty;
                                // Unlike the account fields, the partner name alone is assigned
                                // directly when the code is null.
                                if (!row.Is借取引先CDNull())
                                {
                                    setvalue = row.借取引先CD.ToString();
                                    if (!row.Is借取引先名Null())
                                    {
                                        setvalue += ("\u3000" + row.借取引先名); // "　"
                                    }
                                }
                                else
                                {
                                    setvalue = row.Is借取引先名Null() ? string.Empty : row.借取引先名;
                                }
                                XlsReportCtrl.Cell($"**dr_Payee{col}_{point}").Value = setvalue;



                            }

                            //貸科目
                            if (!row.IsCrItemIDNull() && 0 < row.CrItemID)
                            {
                                // The credit side mirrors the debit side with the 貸 fields and cr_
                                // cell names, and one row can fill both sides of the same line.
                                string setvalue = string.Empty;

                                if (!row.Is貸入力IDNull())
                                {
                                    setvalue = row.貸入力ID.ToString();
                                    if (!row.Is貸科目名Null())
                                    {
                                        setvalue += ("\u3000" + row.貸科目名); // "　"
                                    }
                                }
                                else if (!row.Is貸科目名Null())
                                {
                                    setvalue += row.貸科目名;
                                }

                                XlsReportCtrl.Cell($"**cr_kamokuTop{col}_{point}").Value = setvalue;

                                setvalue = string.Empty;
                                if (!row.IsCrHojyoCDNull())
                                {
                                    setvalue = row.CrHojyoCD.ToString();
                                    if (!row.Is貸補助名Null())
                                    {
                                        setvalue += ("\u3000" + row.貸補助名); // "　"
                                    }
                                }
                                else if (!row.Is貸補助名Null())
                                {
                                    setvalue += row.貸補助名;
                                }

                                XlsReportCtrl.Cell($"**cr_kamokuBottom{col}_{point}").Value = setvalue;

                                //金額
                                if (!row.Is貸金額Null())
                                {
                                    XlsReportCtrl.Cell($"**cr_kin{col}_{point}").Value = row.貸金額;
                                    // Only non-null amounts reach the credit total.
                                    cr_total = cr_total + row.貸金額;
                                }

                                //消費税
                                if (isPrintZei && !row.Is貸消費税IDNull() && 0 < row.貸消費税ID)
                                {
                                    // This follows the same rule as the debit tax label, using the
                                    // 貸 column prefix.
                                    XlsReportCtrl.Cell($"**cr_tax{col}_{point}").Value = Nz.Replace(row[$"貸{useSyouhizeiType}略称"], string.Empty).ToString();
                                    XlsReportCtrl.Cell($"**cr_inv{col}_{point}").Value = row.IsCrSymbolNull() ? string.Empty : row.CrSymbol;
                                }


                                //取引先
                                setvalue = string.Empty;
                                if (!row.Is貸取引先CDNull())
                                {
                                    setvalue = row.貸取引先CD.ToString();
                                    if (!row.Is貸取引先名Null())
                                    {
                                        setvalue += ("\u3000" + row.貸取引先名); // "　"
                                    }
                                }
                                else
                                {
                                    setvalue = row.Is貸取引先名Null() ? string.Empty : row.貸取引先名;
                                }
                                XlsReportCtrl.Cell($"**cr_Payee{col}_{point}").Value = setvalue;


                            }


                            //摘要
                            if (!row.Is摘要1Null())
                            {
                                // Description lines are written whether or not either side had an
                                // account.
                                XlsReportCtrl.Cell($"**tekiyoTop{col}_{point}").Value = row.摘要1;
                            }
                            if (!row.Is摘要2Null())
                            {
                                XlsReportCtrl.Cell($"**tekiyoBottom{col}_{point}").Value = row.摘要2;
                            }

                            // col advances after every row, so row tax_row + 1 of a slip meets the
                            // overflow check on the next pass.
                            col++;
                        }
                        //合計
                        XlsReportCtrl.Cell($"**dr_total_{point}").Value = dr_total;
                        // The loop writes totals only when the id changes, so the last slip's
                        // totals are written here.
                        XlsReportCtrl.Cell($"**cr_total_{point}").Value = cr_total;

                        //最後の伝票の余った空白領域を削除する為のポイントを算出
                        for (int i = point + 1; XlsReportCtrl.GetVarNamePos($"**start{i}", 0).Y != -1; i++)
                        {
                            // Deletes every block after the last used one, probing **start{i}
                            // until GetVarNamePos reports Y -1. For example, one slip on a
                            // three-block page removes blocks 2 and 3.
                            Point pointStart = XlsReportCtrl.GetVarNamePos($"**start{i}", 0);
                            Point pointEnd = XlsReportCtrl.GetVarNamePos($"**end{i}", 0);
                            //行削除
                            XlsReportCtrl.RowDelete(pointStart.Y, pointEnd.Y - pointStart.Y + 1);
                        }
                        XlsReportCtrl.Page.Next(false);
                        // The page is ended only after the last rows are deleted, so the deletions
                        // apply to the final page.
                        XlsReportCtrl.Page.End();
                    }

                    // Report.End is reached only when every step above succeeded; a failure goes
                    // to the catch instead.
                    XlsReportCtrl.Report.End();
                }
                catch (Exception e)
                {
                    //途中でエラーが発生した場合
                    try
                    {
                        // Ending the page and report here is wrapped in its own try, so an error
                        // while closing only goes to the console and the original message is still
                        // shown.
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception e2)
                    {
                        Console.WriteLine(e2.Message);
                    }

                    // The original exception's message is what the user sees.
                    MessageDialog.ShowError(e.Message);
                }
                finally
                {
                    // DataSource is disposed after a successful or failed run, so it cannot be
                    // reused after Run.
                    DataSource.Dispose();
                }
            }
        }
        /// <summary>
        /// 各種ヘッダーを設定
        /// </summary>
        /// <param name="row"></param>
        /// <param name="point"></param>
        /// <param name="page_cnt"></param>
        /// <param name="slip_page"></param>
        private void setHeader(usp_SlipReportRow row, int point, int page_cnt, int slip_page)
        {
            //法人名
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            //○支給伝票
            XlsReportCtrl.Cell("**Title").Value = printTitle;

            //承認欄
            for (int i = 1; i <= 10; i++)
            {
                // Builds the names Stamp01 to Stamp10; Right keeps the last two characters, so 10
                // gives Stamp10. Run counts only the first eight when choosing the sheet.
                string stampNo = "Stamp" + FncZ.Right("0" + i.ToString(), 2);
                string data = Configuration.RowMHoujin[stampNo].ToString();

                // A blank stamp leaves the template's **Syounin cell untouched.
                if (data.Trim() != "")
                {
                    XlsReportCtrl.Cell("**Syounin" + i.ToString()).Value = data;
                }
            }
            //日付
            XlsReportCtrl.Cell($"**slip_date_{point}").Value = FncZ.FormatJapaneseCalendar(row.伝票日付);
            //伝票番号
            if (!row.Is伝票番号Null())
            {
                // With no slip number, the template cell stays unwritten.
                XlsReportCtrl.Cell($"**slip_no_{point}").Value = row.伝票番号;
            }

            //No.
            if (!Configuration.RowMHoujin.HideSearchNo)
            {
                // The search number is printed unless the corporation master hides it.
                XlsReportCtrl.Cell($"**SearchNo_{point}").Value = "No = " + row.SearchNo;
            }

            //会計区分
            if (Configuration.RowMHoujin.PrintKaikeiFurikae)
            {
                // The accounting division name goes in the top cell and the business division name
                // goes in the bottom cell, each only when its own print flag is set.
                XlsReportCtrl.Cell($"**KbnNameTop_{point}").Value = row.会計区分名称;
            }
            //事業区分
            if (Configuration.RowMHoujin.PrintJigyoFurikae)
            {
                XlsReportCtrl.Cell($"**KbnNameBottom_{point}").Value = row.事業区分名称;
            }

            //頁
            if (1 < slip_page)
            {
                // The page mark appears only on slips that need more than one block, for example
                // (2/3) on the second of three.
                XlsReportCtrl.Cell($"**page_{point}").Value = string.Format("({0}/{1})", page_cnt, slip_page);
            }




        }
        /// <summary>
        /// 改頁の制御
        /// </summary>
        /// <param name="possible_cnt"></param>
        /// <param name="cnt"></param>
        private void pageBreak(int possible_cnt, ref int cnt)
        {
            // 改頁
            if (possible_cnt < cnt)
            {

                //改ページ
                XlsReportCtrl.Page.Next(true);
                //ヘッダー部分のリピート設定
                XlsReportCtrl.Page.Repeat(1);

                // The counter restarts at 1 so the slip that overflowed goes into the first block
                // of the new page; for example, with a capacity of 3, block 4 becomes block 1.
                cnt = 1;
            }
        }
    }
}
