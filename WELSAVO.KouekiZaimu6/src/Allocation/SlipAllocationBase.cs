/*
 * Loads journal slip tables and the allocation manage table into typed datasets for
 * Configuration.Year, holds them in memory, and writes pending changes back in one transaction.
 * The constructor fills J仕訳Head, J仕訳BodyK, J仕訳BodyS and JAllocationManage. If any fill throws, it
 * shows the error and disposes the instance, and callers can see this through IsDispose. SaveData
 * shares one open connection across all five table adapters and sends rows in a fixed order of row
 * states.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Transactions;

namespace WELSAVO.KouekiZaimu6.Allocation
{
    public class SlipAllocationBase : IDisposable
    {
        #region プロパティ

        protected int AllocationSegID { get; set; }

        protected List<KeyValuePair<int, string>> lsIds { get; set; }

        /// <summary>
        /// Set to true by Dispose, including the Dispose the constructor runs after a failed load,
        /// so check it right after constructing.
        /// </summary>
        public bool IsDispose { get; private set; }

        #endregion

        #region メンバー変数

        protected WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.J仕訳HeadTableAdapter jSlipHeadTableAdapter
            = new Data.DsSlipTableAdapters.J仕訳HeadTableAdapter();

        protected WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.J仕訳BodyKTableAdapter jSlipBodyKTableAdapter
            = new Data.DsSlipTableAdapters.J仕訳BodyKTableAdapter();

        protected WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.J仕訳BodySTableAdapter jSlipBodySTableAdapter
            = new Data.DsSlipTableAdapters.J仕訳BodySTableAdapter();

        /// <summary>
        /// The constructor does not fill this table, so dsSlip.J仕訳変更 holds only rows added in
        /// memory, which SaveData still writes and deletes.
        /// </summary>
        protected WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.J仕訳変更TableAdapter jSlipManageTableAdapter
            = new Data.DsSlipTableAdapters.J仕訳変更TableAdapter();

        protected WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters.JAllocationManageTableAdapter jAllocationManageTableAdapter
            = new Data.DsAllocationTableAdapters.JAllocationManageTableAdapter();

        protected WELSAVO.KouekiZaimu6.Data.DsSlip dsSlip = new KouekiZaimu6.Data.DsSlip();

        protected WELSAVO.KouekiZaimu6.Data.DsAllocation dsAllocation = new KouekiZaimu6.Data.DsAllocation();

        /// <summary>
        /// Bound to the J仕訳Head table of dsSlip, so its current position follows the header rows
        /// loaded for the year.
        /// </summary>
        protected BindingSource jSlipHeadBindingSource = new BindingSource();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SlipAllocationBase()
        {
            IsDispose = false;

            try
            {
                this.jSlipHeadBindingSource.DataSource = this.dsSlip;
                // DataMember takes a table name, and the table's string form supplies it so the
                // binding targets J仕訳Head within dsSlip.
                this.jSlipHeadBindingSource.DataMember = this.dsSlip.J仕訳Head.ToString();

                this.jSlipHeadTableAdapter.FillByYear(dsSlip.J仕訳Head, Configuration.Year);
                this.jSlipBodyKTableAdapter.FillByYear(this.dsSlip.J仕訳BodyK, Configuration.Year);
                this.jSlipBodySTableAdapter.FillByYear(this.dsSlip.J仕訳BodyS, Configuration.Year);

                this.jAllocationManageTableAdapter.Fill(this.dsAllocation.JAllocationManage);
            }
            catch (Exception ex)
            {
                Common.MessageDialog.ShowError(ex.Message);
                // The object still exists, but its adapters and datasets are disposed and
                // IsDispose is true.
                this.Dispose();
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// Dispose
        /// </summary>
        public virtual void Dispose()
        {
            if (this.jSlipHeadTableAdapter != null) { this.jSlipHeadTableAdapter.Dispose(); }
            if (this.jSlipBodyKTableAdapter != null) { this.jSlipBodyKTableAdapter.Dispose(); }
            if (this.jSlipBodySTableAdapter != null) { this.jSlipBodySTableAdapter.Dispose(); }
            if (this.jSlipManageTableAdapter != null) { this.jSlipManageTableAdapter.Dispose(); }
            if (this.jAllocationManageTableAdapter != null) { this.jAllocationManageTableAdapter.Dispose(); }

            if (this.dsSlip != null) { this.dsSlip.Dispose(); }
            if (this.dsAllocation != null) { this.dsAllocation.Dispose(); }
            if (this.jSlipHeadBindingSource != null) { this.jSlipHeadBindingSource.Dispose(); }

            this.IsDispose = true;
        }

        /// <summary>
        /// 仕訳データ保存
        /// </summary>
        /// <returns></returns>
        protected virtual bool SaveData()
        {
            try
            {
                // Required joins an ambient transaction or starts one with a ten-minute timeout;
                // leaving the block without Complete rolls back every Update below.
                using (var transaction = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                {
                    // Opened inside the scope so it enlists in the transaction; the other adapters
                    // reuse this connection so all writes commit or roll back together.
                    this.jSlipHeadTableAdapter.Connection.Open();
                    this.jSlipBodyKTableAdapter.Connection = this.jSlipHeadTableAdapter.Connection;
                    this.jSlipBodySTableAdapter.Connection = this.jSlipHeadTableAdapter.Connection;
                    this.jAllocationManageTableAdapter.Connection = this.jSlipHeadTableAdapter.Connection;
                    this.jSlipManageTableAdapter.Connection = this.jSlipHeadTableAdapter.Connection;

                    DataRow[] drs;

                    // Deletions of the detail, allocation and J仕訳変更 tables go first, then header
                    // additions and changes, then additions to the other tables, so no inserted
                    // row waits on a header row not yet written. Each Select picks rows by row
                    // state, and Update runs only when one matched.
                    drs = this.dsSlip.J仕訳BodyK.Select("", "", DataViewRowState.Deleted);
                    if (drs.Length != 0) { this.jSlipBodyKTableAdapter.Update(drs); }

                    drs = this.dsSlip.J仕訳BodyS.Select("", "", DataViewRowState.Deleted);
                    if (drs.Length != 0) { this.jSlipBodySTableAdapter.Update(drs); }

                    drs = this.dsAllocation.JAllocationManage.Select("", "", DataViewRowState.Deleted);
                    if (drs.Length != 0) { this.jAllocationManageTableAdapter.Update(drs); }

                    drs = this.dsSlip.J仕訳変更.Select("", "", DataViewRowState.Deleted);
                    if (drs.Length != 0) { this.jSlipManageTableAdapter.Update(drs); }

                    drs = this.dsSlip.J仕訳Head.Select("", "", DataViewRowState.Added);
                    if (drs.Length != 0) { this.jSlipHeadTableAdapter.Update(drs); }

                    drs = this.dsSlip.J仕訳Head.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (drs.Length != 0) { this.jSlipHeadTableAdapter.Update(drs); }

                    drs = this.dsSlip.J仕訳BodyK.Select("", "", DataViewRowState.Added);
                    if (drs.Length != 0) { this.jSlipBodyKTableAdapter.Update(drs); }

                    drs = this.dsSlip.J仕訳BodyS.Select("", "", DataViewRowState.Added);
                    if (drs.Length != 0) { this.jSlipBodySTableAdapter.Update(drs); }

                    drs = this.dsAllocation.JAllocationManage.Select("", "", DataViewRowState.Added);
                    if (drs.Length != 0) { this.jAllocationManageTableAdapter.Update(drs); }

                    drs = this.dsSlip.J仕訳変更.Select("", "", DataViewRowState.Added);
                    if (drs.Length != 0) { this.jSlipManageTableAdapter.Update(drs); }


                    // Marks the work to commit; the commit happens when the scope is disposed at
                    // the closing brace.
                    transaction.Complete();
                }
                this.jSlipHeadTableAdapter.Connection.Close();
            }
            catch (Exception ex)
            {
                // Reached if opening, any Update or the commit throws; the scope has already ended
                // without Complete, so nothing from this call is kept.
                this.jSlipHeadTableAdapter.Connection.Close();
                Common.MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }

            // True only after every pass ran and the transaction committed.
            return true;
        }

        #endregion
    }

}
