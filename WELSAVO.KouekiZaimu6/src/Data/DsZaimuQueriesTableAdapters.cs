/*
 * Wraps two year-based stored procedures in the shared adapter base; usp_Addup also hands back its
 * Ret output, while usp_AllOnRecalcFlg only returns NonQuery's result.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsZaimuQueriesTableAdapters {

    /// <summary>
    /// 集計ストアドの呼び出し
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QueriesTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {
        
        public QueriesTableAdapter() : base(null,
                "usp_Addup @Ret:out @Year",
                "usp_AllOnRecalcFlg @Year") {
        }
        
        public virtual int usp_Addup(ref global::System.Nullable<int> Ret, global::System.Nullable<short> Year) {
            // Kept so Ret's value after the call can be read from this command's first parameter.
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[0];
            int returnValue = this.NonQuery(0, Ret, Year);
            // A NULL output arrives as DBNull and becomes an empty Ret; otherwise it is unboxed as
            // int.
            Ret = ((command.Parameters[0].Value is global::System.DBNull) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(command.Parameters[0].Value))));
            return returnValue;
        }
        
        public virtual int usp_AllOnRecalcFlg(global::System.Nullable<short> Year) {
            return this.NonQuery(1, Year);
        }
    }
}
