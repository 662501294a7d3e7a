/*
 * Wraps three fixed SQL commands on the S処理中 table, passed to the base constructor in order and
 * picked by position in the calls below: 0 clears every row, 1 deletes the row for one 処理名, and 2
 * counts that 処理名's rows.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsDisposalTableAdapters {

    /// <summary>
    /// S処理中 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class S処理中TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public S処理中TableAdapter() : base("S処理中",
                @"DELETE FROM S処理中",
                @"DELETE FROM S処理中 WHERE 処理名 = @処理名",
                @"SELECT COUNT(*) FROM S処理中 WHERE 処理名 = @処理名") {
        }

        public virtual int Delete() {
            return this.NonQuery(0);
        }

        public virtual int DeleteWhereName(string 処理名) {
            return this.NonQuery(1, 処理名);
        }

        public virtual global::System.Nullable<int> GetCountSyori(string 処理名) {
            object returnValue = this.Scalar(2, 処理名);
            // A null scalar gives an empty Nullable; any other value is converted to int, so a
            // count of 1 returns 1.
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }
    }
}
