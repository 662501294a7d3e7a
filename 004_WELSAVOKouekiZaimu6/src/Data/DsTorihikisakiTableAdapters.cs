namespace WELSAVO.KouekiZaimu6.Data.DsTorihikisakiTableAdapters {

    /// <summary>
    /// M取引先 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M取引先TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public M取引先TableAdapter() : base("M取引先",
                @"SELECT * FROM M取引先 WHERE Year = @Year ORDER BY CD") {
        }

        public virtual int FillByYear(DsTorihikisaki.M取引先DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }
}
