namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// マスタ一覧印刷のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsMasterList : global::System.Data.DataSet {

        public DsMasterList() {
            this.DataSetName = "DsMasterList";
            this.Tables.Add(new QCalcFormulaListDataTable());
            this.Tables.Add(new QKamokuSyousaiListDataTable());
            this.Tables.Add(new KamokuCodeListDataTable());
            this.Tables.Add(new HojyoKamokuListDataTable());
            this.Tables.Add(new KamokuSyuukeisakiListDataTable());
            this.Tables.Add(new QTekiyoListDataTable());
            this.Tables.Add(new TeikeiListDataTable());
            this.Tables.Add(new QSyouhizeiList_SimpleDataTable());
            this.Tables.Add(new QSyouhizeiList_SumUpDataTable());
        }

        protected DsMasterList(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public QCalcFormulaListDataTable QCalcFormulaList {
            get { return ((QCalcFormulaListDataTable)(this.Tables["QCalcFormulaList"])); }
        }

        public QKamokuSyousaiListDataTable QKamokuSyousaiList {
            get { return ((QKamokuSyousaiListDataTable)(this.Tables["QKamokuSyousaiList"])); }
        }

        public KamokuCodeListDataTable KamokuCodeList {
            get { return ((KamokuCodeListDataTable)(this.Tables["KamokuCodeList"])); }
        }

        public HojyoKamokuListDataTable HojyoKamokuList {
            get { return ((HojyoKamokuListDataTable)(this.Tables["HojyoKamokuList"])); }
        }

        public KamokuSyuukeisakiListDataTable KamokuSyuukeisakiList {
            get { return ((KamokuSyuukeisakiListDataTable)(this.Tables["KamokuSyuukeisakiList"])); }
        }

        public QTekiyoListDataTable QTekiyoList {
            get { return ((QTekiyoListDataTable)(this.Tables["QTekiyoList"])); }
        }

        public TeikeiListDataTable TeikeiList {
            get { return ((TeikeiListDataTable)(this.Tables["TeikeiList"])); }
        }

        public QSyouhizeiList_SimpleDataTable QSyouhizeiList_Simple {
            get { return ((QSyouhizeiList_SimpleDataTable)(this.Tables["QSyouhizeiList_Simple"])); }
        }

        public QSyouhizeiList_SumUpDataTable QSyouhizeiList_SumUp {
            get { return ((QSyouhizeiList_SumUpDataTable)(this.Tables["QSyouhizeiList_SumUp"])); }
        }

        /// <summary>
        /// QCalcFormulaList
        /// </summary>
        [global::System.Serializable()]
        public partial class QCalcFormulaListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<QCalcFormulaListRow> {

            public QCalcFormulaListDataTable() : base("QCalcFormulaList") {
            }

            protected QCalcFormulaListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public QCalcFormulaListRow NewQCalcFormulaListRow() {
                return ((QCalcFormulaListRow)(this.NewRow()));
            }

            public void AddQCalcFormulaListRow(QCalcFormulaListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QCalcFormulaListRow(builder);
            }
        }

        /// <summary>
        /// QCalcFormulaList の行
        /// </summary>
        public partial class QCalcFormulaListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal QCalcFormulaListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// QKamokuSyousaiList
        /// </summary>
        [global::System.Serializable()]
        public partial class QKamokuSyousaiListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<QKamokuSyousaiListRow> {

            public QKamokuSyousaiListDataTable() : base("QKamokuSyousaiList") {
            }

            protected QKamokuSyousaiListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public QKamokuSyousaiListRow NewQKamokuSyousaiListRow() {
                return ((QKamokuSyousaiListRow)(this.NewRow()));
            }

            public void AddQKamokuSyousaiListRow(QKamokuSyousaiListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QKamokuSyousaiListRow(builder);
            }
        }

        /// <summary>
        /// QKamokuSyousaiList の行
        /// </summary>
        public partial class QKamokuSyousaiListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal QKamokuSyousaiListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// KamokuCodeList
        /// </summary>
        [global::System.Serializable()]
        public partial class KamokuCodeListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<KamokuCodeListRow> {

            public KamokuCodeListDataTable() : base("KamokuCodeList") {
            }

            protected KamokuCodeListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public KamokuCodeListRow NewKamokuCodeListRow() {
                return ((KamokuCodeListRow)(this.NewRow()));
            }

            public void AddKamokuCodeListRow(KamokuCodeListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KamokuCodeListRow(builder);
            }
        }

        /// <summary>
        /// KamokuCodeList の行
        /// </summary>
        public partial class KamokuCodeListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal KamokuCodeListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// HojyoKamokuList
        /// </summary>
        [global::System.Serializable()]
        public partial class HojyoKamokuListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<HojyoKamokuListRow> {

            public HojyoKamokuListDataTable() : base("HojyoKamokuList") {
            }

            protected HojyoKamokuListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public HojyoKamokuListRow NewHojyoKamokuListRow() {
                return ((HojyoKamokuListRow)(this.NewRow()));
            }

            public void AddHojyoKamokuListRow(HojyoKamokuListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HojyoKamokuListRow(builder);
            }
        }

        /// <summary>
        /// HojyoKamokuList の行
        /// </summary>
        public partial class HojyoKamokuListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal HojyoKamokuListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// KamokuSyuukeisakiList
        /// </summary>
        [global::System.Serializable()]
        public partial class KamokuSyuukeisakiListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<KamokuSyuukeisakiListRow> {

            public KamokuSyuukeisakiListDataTable() : base("KamokuSyuukeisakiList") {
            }

            protected KamokuSyuukeisakiListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public KamokuSyuukeisakiListRow NewKamokuSyuukeisakiListRow() {
                return ((KamokuSyuukeisakiListRow)(this.NewRow()));
            }

            public void AddKamokuSyuukeisakiListRow(KamokuSyuukeisakiListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KamokuSyuukeisakiListRow(builder);
            }
        }

        /// <summary>
        /// KamokuSyuukeisakiList の行
        /// </summary>
        public partial class KamokuSyuukeisakiListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal KamokuSyuukeisakiListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// QTekiyoList
        /// </summary>
        [global::System.Serializable()]
        public partial class QTekiyoListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<QTekiyoListRow> {

            public QTekiyoListDataTable() : base("QTekiyoList") {
            }

            protected QTekiyoListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public QTekiyoListRow NewQTekiyoListRow() {
                return ((QTekiyoListRow)(this.NewRow()));
            }

            public void AddQTekiyoListRow(QTekiyoListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QTekiyoListRow(builder);
            }
        }

        /// <summary>
        /// QTekiyoList の行
        /// </summary>
        public partial class QTekiyoListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal QTekiyoListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// TeikeiList
        /// </summary>
        [global::System.Serializable()]
        public partial class TeikeiListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<TeikeiListRow> {

            public TeikeiListDataTable() : base("TeikeiList") {
            }

            protected TeikeiListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public TeikeiListRow NewTeikeiListRow() {
                return ((TeikeiListRow)(this.NewRow()));
            }

            public void AddTeikeiListRow(TeikeiListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TeikeiListRow(builder);
            }
        }

        /// <summary>
        /// TeikeiList の行
        /// </summary>
        public partial class TeikeiListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal TeikeiListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// QSyouhizeiList_Simple
        /// </summary>
        [global::System.Serializable()]
        public partial class QSyouhizeiList_SimpleDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<QSyouhizeiList_SimpleRow> {

            public QSyouhizeiList_SimpleDataTable() : base("QSyouhizeiList_Simple") {
            }

            protected QSyouhizeiList_SimpleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public QSyouhizeiList_SimpleRow NewQSyouhizeiList_SimpleRow() {
                return ((QSyouhizeiList_SimpleRow)(this.NewRow()));
            }

            public void AddQSyouhizeiList_SimpleRow(QSyouhizeiList_SimpleRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QSyouhizeiList_SimpleRow(builder);
            }
        }

        /// <summary>
        /// QSyouhizeiList_Simple の行
        /// </summary>
        public partial class QSyouhizeiList_SimpleRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal QSyouhizeiList_SimpleRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// QSyouhizeiList_SumUp
        /// </summary>
        [global::System.Serializable()]
        public partial class QSyouhizeiList_SumUpDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<QSyouhizeiList_SumUpRow> {

            public QSyouhizeiList_SumUpDataTable() : base("QSyouhizeiList_SumUp") {
            }

            protected QSyouhizeiList_SumUpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public QSyouhizeiList_SumUpRow NewQSyouhizeiList_SumUpRow() {
                return ((QSyouhizeiList_SumUpRow)(this.NewRow()));
            }

            public void AddQSyouhizeiList_SumUpRow(QSyouhizeiList_SumUpRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QSyouhizeiList_SumUpRow(builder);
            }
        }

        /// <summary>
        /// QSyouhizeiList_SumUp の行
        /// </summary>
        public partial class QSyouhizeiList_SumUpRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal QSyouhizeiList_SumUpRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }
    }
}
