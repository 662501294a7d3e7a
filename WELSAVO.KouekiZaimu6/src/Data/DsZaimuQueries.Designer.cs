namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 集計処理の呼び出し
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsZaimuQueries : global::System.Data.DataSet {

        public DsZaimuQueries() {
            this.DataSetName = "DsZaimuQueries";
        }

        protected DsZaimuQueries(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
    }
}
