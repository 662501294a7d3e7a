namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// テンプレートファイル退避のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsTemplateFiles : global::System.Data.DataSet {

        public DsTemplateFiles() {
            this.DataSetName = "DsTemplateFiles";
            this.Tables.Add(new TemplateFilesDataTable());
            this.Tables.Add(new TemplateFilesDetailsDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("TemplateFiles_TemplateFilesDetails", new global::System.Data.DataColumn[] { this.TemplateFiles.Columns["id"] }, new global::System.Data.DataColumn[] { this.TemplateFilesDetails.Columns["id"] }, true));
        }

        protected DsTemplateFiles(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public TemplateFilesDataTable TemplateFiles {
            get { return ((TemplateFilesDataTable)(this.Tables["TemplateFiles"])); }
        }

        public TemplateFilesDetailsDataTable TemplateFilesDetails {
            get { return ((TemplateFilesDetailsDataTable)(this.Tables["TemplateFilesDetails"])); }
        }

        /// <summary>
        /// TemplateFiles
        /// </summary>
        [global::System.Serializable()]
        public partial class TemplateFilesDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<TemplateFilesRow> {

            public TemplateFilesDataTable() : base("TemplateFiles") {
            }

            protected TemplateFilesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Identity("id", typeof(int));
                this.Col("client_name", typeof(string));
                this.Col("ins_date", typeof(global::System.DateTime));
                this.Col("memo", typeof(string));
                this.Col("upd_date", typeof(global::System.DateTime));
                this.Col("UserID", typeof(int));
                this.Key("id");
            }


            public TemplateFilesRow NewTemplateFilesRow() {
                return ((TemplateFilesRow)(this.NewRow()));
            }

            public void AddTemplateFilesRow(TemplateFilesRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TemplateFilesRow(builder);
            }
        }

        /// <summary>
        /// TemplateFiles の行
        /// </summary>
        public partial class TemplateFilesRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal TemplateFilesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int id { get { return this.Get<int>("id"); } set { this["id"] = value; } }
            public string client_name { get { return this.Get<string>("client_name"); } set { this["client_name"] = value; } }
            public global::System.DateTime ins_date { get { return this.Get<global::System.DateTime>("ins_date"); } set { this["ins_date"] = value; } }
            public string memo { get { return this.Get<string>("memo"); } set { this["memo"] = value; } }
            public global::System.DateTime upd_date { get { return this.Get<global::System.DateTime>("upd_date"); } set { this["upd_date"] = value; } }
            public int UserID { get { return this.Get<int>("UserID"); } set { this["UserID"] = value; } }
            public bool Isins_dateNull() { return this.IsNull("ins_date"); }
            public bool Isupd_dateNull() { return this.IsNull("upd_date"); }
            public void SetUserIDNull() { this.SetNull("UserID"); }
        }

        /// <summary>
        /// TemplateFilesDetails
        /// </summary>
        [global::System.Serializable()]
        public partial class TemplateFilesDetailsDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<TemplateFilesDetailsRow> {

            public TemplateFilesDetailsDataTable() : base("TemplateFilesDetails") {
            }

            protected TemplateFilesDetailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("file_name", typeof(string), false);
                this.Col("id", typeof(int), false);
                this.Col("file_update_date", typeof(global::System.DateTime));
                this.Col("image_data", typeof(byte[]));
                this.Key("id", "file_name");
            }


            public TemplateFilesDetailsRow NewTemplateFilesDetailsRow() {
                return ((TemplateFilesDetailsRow)(this.NewRow()));
            }

            public void AddTemplateFilesDetailsRow(TemplateFilesDetailsRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TemplateFilesDetailsRow(builder);
            }
        }

        /// <summary>
        /// TemplateFilesDetails の行
        /// </summary>
        public partial class TemplateFilesDetailsRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal TemplateFilesDetailsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string file_name { get { return this.Get<string>("file_name"); } set { this["file_name"] = value; } }
            public int id { get { return this.Get<int>("id"); } set { this["id"] = value; } }
            public global::System.DateTime file_update_date { get { return this.Get<global::System.DateTime>("file_update_date"); } set { this["file_update_date"] = value; } }
            public byte[] image_data { get { return this.Get<byte[]>("image_data"); } set { this["image_data"] = value; } }

            public TemplateFilesRow TemplateFilesRow {
                get { return ((TemplateFilesRow)(this.GetParentRow(this.Table.ParentRelations["TemplateFiles_TemplateFilesDetails"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["TemplateFiles_TemplateFilesDetails"]); }
            }
        }
    }
}
