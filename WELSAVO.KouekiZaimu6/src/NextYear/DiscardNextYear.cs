/*
 * Undoes the yearly carry-forward by deleting the newest fiscal year and switching the configured
 * year back by one. Execute loads the year list, and then check() makes sure there are at least
 * two years, that the configured year is the newest one, that the user confirms, and that the year
 * holds no used journal headers. Execute then makes sure the year before it exists, runs the
 * discard query and writes the operation log. Only after that does it move Configuration.Year
 * back.
 */
using System;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.NextYear
{
    /// <summary>
    /// 年次繰越取消クラス
    /// </summary>
    /// <remarks>
    /// 2016/02 第二公益プロジェクトとして新規作成
    /// </remarks>
    public sealed class DiscardNextYear : IDisposable
    {
        /// <summary> DB_Infoデータセット
        ///           年度の有無を確認するために使用
        /// </summary>
        private DsWELSAVO_SYS_CFG dsYear = new DsWELSAVO_SYS_CFG();

        /// <summary> DB_Infoデータセット用テーブルインスタンス
        ///    年度の有無を確認するために使用
        /// </summary>
        private Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter yearTableAdapter = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter();

        /// <summary>
        /// 年次取消クエリテーブルインスタンス
        /// </summary>
        private Data.DsWELSAVO_SYS_CFGTableAdapters.QueriesTableAdapter queryTableAdapter = new Data.DsWELSAVO_SYS_CFGTableAdapters.QueriesTableAdapter();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DiscardNextYear()
        {
        }

        /// <summary>
        /// 年次繰越取消処理を実行する
        /// </summary>
        public void Execute()
        {
            // Both check() and the consecutive-year test read dsYear.DBInfo, so it must be filled
            // before either one runs.
            this.yearTableAdapter.Fill(this.dsYear.DBInfo);

            if (this.check())
            {
                // For example, a configured year of 2016 gives 2015, and a row for that year must
                // exist.
                int currentYear = Configuration.Year - 1 ;

                // 年度が連続していない場合
                if (!dsYear.DBInfo.Where(x => x.Year == currentYear).Any())
                {
                    //　エラー
                    MessageDialog.ShowExclamation("年度が連続していない為、処理を続行できません。");
                    // Only this rejection path disposes the fields inside Execute. The others
                    // leave the fields for the caller to dispose.
                    this.Dispose();
                    return;
                }

                try
                {
                    // The query gets the year being removed, not the year being returned to.
                    queryTableAdapter.DiscardCreatedNextYear(Configuration.Year);

                    //操作ログ記録
                    OperationLog.logAdd("年次繰越の取消", "年次繰越の取消");
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError("年次繰越の取消に失敗しました。" + "\r\n" + ex.Message);
                    // When the discard fails, Configuration.Year is left unchanged, so the
                    // application stays on the newest year.
                    return;
                }

                MessageDialog.ShowInformation(string.Format("年次繰越を取消しました。\r\n{0}度に戻ります。"
                                                            , FncZ.ConvertToYearFormatEraAlphapet(currentYear)));

                // This runs only after the discard succeeds. The subtraction gave an int, so the
                // value is cast back to short.
                Configuration.Year = ( short )currentYear;
            }
        }

        /// <summary>
        /// 年次繰越の取消ができるか確認する
        /// </summary>
        /// <returns></returns>
        private bool check()
        {
            bool ret = true;
            // With fewer than two rows there is no earlier year to go back to.
            if (dsYear.DBInfo.Count < 2)
            {
                MessageDialog.ShowError("複数年度存在する場合のみ、年次繰越の取消を行うことができます。");
                return false;
            }

            // For example, with rows 2014, 2015 and 2016, a configured year of 2015 is refused
            // here.
            short maxYear = this.dsYear.DBInfo.Max(x => x.Year);
            if (Configuration.Year != maxYear)
            {
                MessageDialog.ShowError("最新の年度のみ、年次繰越の取消を行うことができます。");
                return false;
            }

            if (!MessageDialog.ShowQuestion(string.Format("{0}度の年次繰越処理を取り消し、{1}度に戻します。\r\nよろしいですか？"
                                                , FncZ.ConvertToYearFormatEraAlphapet(Configuration.Year) ,FncZ.ConvertToYearFormatEraAlphapet((Configuration.Year-1)))))
            {
                return false ;
            }

            // 次年度に仕訳データを入力した場合、取消できないようにする

            // J 仕訳Headデータの件数をチェック
            int SlipCount = 0;


            try
            {
                using (Data.DsSlipTableAdapters.J仕訳HeadTableAdapter adapter = new Data.DsSlipTableAdapters.J仕訳HeadTableAdapter())
                {
                    // 仕訳を取得
                    using (DsSlip.J仕訳HeadDataTable table = new DsSlip.J仕訳HeadDataTable())
                    {
                        adapter.FillByYear(table, Configuration.Year);
                        // Only headers with UsedSW set are counted, so a year whose headers all
                        // have UsedSW false can still be discarded.
                        SlipCount = table.Where(x => x.UsedSW).Count();
                    }
                }
            }
            catch (Exception e)
            {
                // A failure while loading headers is treated as a refusal, and nothing is
                // discarded.
                MessageDialog.ShowError(e.Message);
                return false;
            }

            if (0 < SlipCount)
            {
                MessageDialog.ShowError("仕訳データが存在するため、取り消すことができません！");
                return false;
            }

            return ret;
        }


        #region IDisposable

        /// <summary>
        /// リソースの解放を行う
        /// </summary>
        public void Dispose()
        {
            // Dispose releases all three fields but does not set them to null.
            if (this.dsYear != null)
            {
                this.dsYear.Dispose();
            }

            if (this.yearTableAdapter != null)
            {
                this.yearTableAdapter.Dispose();
            }

            if (this.queryTableAdapter != null)
            {
                this.queryTableAdapter.Dispose();
            }
        }

        #endregion

    }
}
