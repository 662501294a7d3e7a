namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// お知らせのデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsCFInfomation : global::System.Data.DataSet {

        public DsCFInfomation() {
            this.DataSetName = "DsCFInfomation";
            this.Tables.Add(new NoticeDataTable());
        }

        protected DsCFInfomation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public NoticeDataTable Notice {
            get { return ((NoticeDataTable)(this.Tables["Notice"])); }
        }

        /// <summary>
        /// Notice
        /// </summary>
        [global::System.Serializable()]
        public partial class NoticeDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<NoticeRow> {

            public NoticeDataTable() : base("Notice") {
            }

            protected NoticeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("manage_no", typeof(int), false);
                this.Col("title", typeof(string));
                this.Col("contents", typeof(string));
                this.Col("url", typeof(string));
                this.Col("date", typeof(global::System.DateTime));
                this.Col("is_read", typeof(string));
                this.Col("hide", typeof(bool));
                this.Col("id", typeof(int));
                this.Col("occurrence_date", typeof(global::System.DateTime));
                this.Col("occurrence_content", typeof(string));
                this.Key("manage_no");
            }


            public NoticeRow NewNoticeRow() {
                return ((NoticeRow)(this.NewRow()));
            }

            public void AddNoticeRow(NoticeRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NoticeRow(builder);
            }
        }

        /// <summary>
        /// Notice の行
        /// </summary>
        public partial class NoticeRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal NoticeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int manage_no { get { return this.Get<int>("manage_no"); } set { this["manage_no"] = value; } }
            public string title { get { return this.Get<string>("title"); } set { this["title"] = value; } }
            public string contents { get { return this.Get<string>("contents"); } set { this["contents"] = value; } }
            public string is_read { get { return this.Get<string>("is_read"); } set { this["is_read"] = value; } }
            public bool hide { get { return this.Get<bool>("hide"); } set { this["hide"] = value; } }
        }
    }
}
