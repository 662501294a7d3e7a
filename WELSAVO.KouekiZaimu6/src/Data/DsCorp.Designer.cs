namespace WELSAVO.KouekiZaimu6.Data {
    
    /// <summary>
    /// 法人設定のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsCorp : global::System.Data.DataSet {
        
        public DsCorp() {
            this.BeginInit();
            this.DataSetName = "DsCorp";
            this.EnforceConstraints = true;
            base.Tables.Add(new M法人設定DataTable());
            this.EndInit();
        }
        
        public M法人設定DataTable M法人設定 {
            get {
                return ((M法人設定DataTable)(base.Tables["M法人設定"]));
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            DsCorp cln = ((DsCorp)(base.Clone()));
            return cln;
        }
        
        /// <summary>
        /// M法人設定 のデータテーブル
        /// </summary>
        [global::System.Serializable()]
        public partial class M法人設定DataTable : global::System.Data.TypedTableBase<M法人設定Row> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn column法人名称;
            
            private global::System.Data.DataColumn column住所;
            
            private global::System.Data.DataColumn column会計期;
            
            private global::System.Data.DataColumn column伝票番号;
            
            private global::System.Data.DataColumn column伝票種類;
            
            private global::System.Data.DataColumn column消費税;
            
            private global::System.Data.DataColumn column消費税端数処理;
            
            private global::System.Data.DataColumn column内外;
            
            private global::System.Data.DataColumn column一括個別;
            
            private global::System.Data.DataColumn column相手科目;
            
            private global::System.Data.DataColumn column単一仕訳;
            
            private global::System.Data.DataColumn column右余白Min;
            
            private global::System.Data.DataColumn columnInputMethod;
            
            private global::System.Data.DataColumn columnCashFlowChk;
            
            private global::System.Data.DataColumn column前年分出力;
            
            private global::System.Data.DataColumn columnColorEnter;
            
            private global::System.Data.DataColumn columnColorError;
            
            private global::System.Data.DataColumn columnColorEmpty;
            
            private global::System.Data.DataColumn columnColor01;
            
            private global::System.Data.DataColumn columnColor02;
            
            private global::System.Data.DataColumn columnColor03;
            
            private global::System.Data.DataColumn columnColor04;
            
            private global::System.Data.DataColumn columnColor05;
            
            private global::System.Data.DataColumn columnColor06;
            
            private global::System.Data.DataColumn columnStamp01;
            
            private global::System.Data.DataColumn columnStamp02;
            
            private global::System.Data.DataColumn columnStamp03;
            
            private global::System.Data.DataColumn columnStamp04;
            
            private global::System.Data.DataColumn columnStamp05;
            
            private global::System.Data.DataColumn columnStamp06;
            
            private global::System.Data.DataColumn columnStamp07;
            
            private global::System.Data.DataColumn columnStamp08;
            
            private global::System.Data.DataColumn column取引先別残高使用;
            
            private global::System.Data.DataColumn column事業区分使用;
            
            private global::System.Data.DataColumn columnUseMotoChoType;
            
            private global::System.Data.DataColumn columnUseReportType;
            
            private global::System.Data.DataColumn columnPrintZeiNitki;
            
            private global::System.Data.DataColumn columnPrintZeiMotoCho;
            
            private global::System.Data.DataColumn columnPrintZeiFurikae;
            
            private global::System.Data.DataColumn columnUseVer;
            
            private global::System.Data.DataColumn columnPrintKaikeiFurikae;
            
            private global::System.Data.DataColumn columnPrintJigyoFurikae;
            
            private global::System.Data.DataColumn columnUseFund;
            
            private global::System.Data.DataColumn columnDBFormat;
            
            private global::System.Data.DataColumn columnRegisterDate;
            
            private global::System.Data.DataColumn columnHideSearchNo;
            
            private global::System.Data.DataColumn columnAllocationMinSlipNo;
            
            private global::System.Data.DataColumn columnTaxInpPermission;
            
            private global::System.Data.DataColumn columnFileSize;
            
            private global::System.Data.DataColumn column法人名称カナ;
            
            private global::System.Data.DataColumn columnStamp09;
            
            private global::System.Data.DataColumn columnStamp10;
            
            private global::System.Data.DataColumn columnFixSlipContinuousInp;
            
            public M法人設定DataTable() {
                this.TableName = "M法人設定";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn 法人名称Column {
                get {
                    return this.column法人名称;
                }
            }
            
            public global::System.Data.DataColumn 伝票種類Column {
                get {
                    return this.column伝票種類;
                }
            }
            
            public global::System.Data.DataColumn 消費税Column {
                get {
                    return this.column消費税;
                }
            }
            
            public global::System.Data.DataColumn 消費税端数処理Column {
                get {
                    return this.column消費税端数処理;
                }
            }
            
            public global::System.Data.DataColumn 内外Column {
                get {
                    return this.column内外;
                }
            }
            
            public global::System.Data.DataColumn 一括個別Column {
                get {
                    return this.column一括個別;
                }
            }
            
            public global::System.Data.DataColumn 相手科目Column {
                get {
                    return this.column相手科目;
                }
            }
            
            public global::System.Data.DataColumn InputMethodColumn {
                get {
                    return this.columnInputMethod;
                }
            }
            
            public global::System.Data.DataColumn ColorEnterColumn {
                get {
                    return this.columnColorEnter;
                }
            }
            
            public global::System.Data.DataColumn ColorErrorColumn {
                get {
                    return this.columnColorError;
                }
            }
            
            public global::System.Data.DataColumn ColorEmptyColumn {
                get {
                    return this.columnColorEmpty;
                }
            }
            
            public global::System.Data.DataColumn 事業区分使用Column {
                get {
                    return this.column事業区分使用;
                }
            }
            
            public global::System.Data.DataColumn PrintZeiNitkiColumn {
                get {
                    return this.columnPrintZeiNitki;
                }
            }
            
            public global::System.Data.DataColumn PrintZeiMotoChoColumn {
                get {
                    return this.columnPrintZeiMotoCho;
                }
            }
            
            public global::System.Data.DataColumn PrintZeiFurikaeColumn {
                get {
                    return this.columnPrintZeiFurikae;
                }
            }
            
            public global::System.Data.DataColumn PrintKaikeiFurikaeColumn {
                get {
                    return this.columnPrintKaikeiFurikae;
                }
            }
            
            public global::System.Data.DataColumn PrintJigyoFurikaeColumn {
                get {
                    return this.columnPrintJigyoFurikae;
                }
            }
            
            public global::System.Data.DataColumn UseFundColumn {
                get {
                    return this.columnUseFund;
                }
            }
            
            public global::System.Data.DataColumn RegisterDateColumn {
                get {
                    return this.columnRegisterDate;
                }
            }
            
            public global::System.Data.DataColumn HideSearchNoColumn {
                get {
                    return this.columnHideSearchNo;
                }
            }
            
            public global::System.Data.DataColumn AllocationMinSlipNoColumn {
                get {
                    return this.columnAllocationMinSlipNo;
                }
            }
            
            public global::System.Data.DataColumn FileSizeColumn {
                get {
                    return this.columnFileSize;
                }
            }
            
            public global::System.Data.DataColumn FixSlipContinuousInpColumn {
                get {
                    return this.columnFixSlipContinuousInp;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public M法人設定Row this[int index] {
                get {
                    return ((M法人設定Row)(this.Rows[index]));
                }
            }
            
            public void AddM法人設定Row(M法人設定Row row) {
                this.Rows.Add(row);
            }
            
            public M法人設定Row NewM法人設定Row() {
                return ((M法人設定Row)(this.NewRow()));
            }
            
            public M法人設定Row FindByID(byte ID) {
                return ((M法人設定Row)(this.Rows.Find(new object[] {
                        ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                M法人設定DataTable cln = ((M法人設定DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new M法人設定DataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.column法人名称 = base.Columns["法人名称"];
                this.column住所 = base.Columns["住所"];
                this.column会計期 = base.Columns["会計期"];
                this.column伝票番号 = base.Columns["伝票番号"];
                this.column伝票種類 = base.Columns["伝票種類"];
                this.column消費税 = base.Columns["消費税"];
                this.column消費税端数処理 = base.Columns["消費税端数処理"];
                this.column内外 = base.Columns["内外"];
                this.column一括個別 = base.Columns["一括個別"];
                this.column相手科目 = base.Columns["相手科目"];
                this.column単一仕訳 = base.Columns["単一仕訳"];
                this.column右余白Min = base.Columns["右余白Min"];
                this.columnInputMethod = base.Columns["InputMethod"];
                this.columnCashFlowChk = base.Columns["CashFlowChk"];
                this.column前年分出力 = base.Columns["前年分出力"];
                this.columnColorEnter = base.Columns["ColorEnter"];
                this.columnColorError = base.Columns["ColorError"];
                this.columnColorEmpty = base.Columns["ColorEmpty"];
                this.columnColor01 = base.Columns["Color01"];
                this.columnColor02 = base.Columns["Color02"];
                this.columnColor03 = base.Columns["Color03"];
                this.columnColor04 = base.Columns["Color04"];
                this.columnColor05 = base.Columns["Color05"];
                this.columnColor06 = base.Columns["Color06"];
                this.columnStamp01 = base.Columns["Stamp01"];
                this.columnStamp02 = base.Columns["Stamp02"];
                this.columnStamp03 = base.Columns["Stamp03"];
                this.columnStamp04 = base.Columns["Stamp04"];
                this.columnStamp05 = base.Columns["Stamp05"];
                this.columnStamp06 = base.Columns["Stamp06"];
                this.columnStamp07 = base.Columns["Stamp07"];
                this.columnStamp08 = base.Columns["Stamp08"];
                this.column取引先別残高使用 = base.Columns["取引先別残高使用"];
                this.column事業区分使用 = base.Columns["事業区分使用"];
                this.columnUseMotoChoType = base.Columns["UseMotoChoType"];
                this.columnUseReportType = base.Columns["UseReportType"];
                this.columnPrintZeiNitki = base.Columns["PrintZeiNitki"];
                this.columnPrintZeiMotoCho = base.Columns["PrintZeiMotoCho"];
                this.columnPrintZeiFurikae = base.Columns["PrintZeiFurikae"];
                this.columnUseVer = base.Columns["UseVer"];
                this.columnPrintKaikeiFurikae = base.Columns["PrintKaikeiFurikae"];
                this.columnPrintJigyoFurikae = base.Columns["PrintJigyoFurikae"];
                this.columnUseFund = base.Columns["UseFund"];
                this.columnDBFormat = base.Columns["DBFormat"];
                this.columnRegisterDate = base.Columns["RegisterDate"];
                this.columnHideSearchNo = base.Columns["HideSearchNo"];
                this.columnAllocationMinSlipNo = base.Columns["AllocationMinSlipNo"];
                this.columnTaxInpPermission = base.Columns["TaxInpPermission"];
                this.columnFileSize = base.Columns["FileSize"];
                this.column法人名称カナ = base.Columns["法人名称カナ"];
                this.columnStamp09 = base.Columns["Stamp09"];
                this.columnStamp10 = base.Columns["Stamp10"];
                this.columnFixSlipContinuousInp = base.Columns["FixSlipContinuousInp"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.column法人名称 = new global::System.Data.DataColumn("法人名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column法人名称);
                this.column住所 = new global::System.Data.DataColumn("住所", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column住所);
                this.column会計期 = new global::System.Data.DataColumn("会計期", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column会計期);
                this.column伝票番号 = new global::System.Data.DataColumn("伝票番号", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column伝票番号);
                this.column伝票種類 = new global::System.Data.DataColumn("伝票種類", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column伝票種類);
                this.column消費税 = new global::System.Data.DataColumn("消費税", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column消費税);
                this.column消費税端数処理 = new global::System.Data.DataColumn("消費税端数処理", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column消費税端数処理);
                this.column内外 = new global::System.Data.DataColumn("内外", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column内外);
                this.column一括個別 = new global::System.Data.DataColumn("一括個別", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column一括個別);
                this.column相手科目 = new global::System.Data.DataColumn("相手科目", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column相手科目);
                this.column単一仕訳 = new global::System.Data.DataColumn("単一仕訳", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column単一仕訳);
                this.column右余白Min = new global::System.Data.DataColumn("右余白Min", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column右余白Min);
                this.columnInputMethod = new global::System.Data.DataColumn("InputMethod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputMethod);
                this.columnCashFlowChk = new global::System.Data.DataColumn("CashFlowChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashFlowChk);
                this.column前年分出力 = new global::System.Data.DataColumn("前年分出力", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column前年分出力);
                this.columnColorEnter = new global::System.Data.DataColumn("ColorEnter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorEnter);
                this.columnColorError = new global::System.Data.DataColumn("ColorError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorError);
                this.columnColorEmpty = new global::System.Data.DataColumn("ColorEmpty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorEmpty);
                this.columnColor01 = new global::System.Data.DataColumn("Color01", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor01);
                this.columnColor02 = new global::System.Data.DataColumn("Color02", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor02);
                this.columnColor03 = new global::System.Data.DataColumn("Color03", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor03);
                this.columnColor04 = new global::System.Data.DataColumn("Color04", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor04);
                this.columnColor05 = new global::System.Data.DataColumn("Color05", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor05);
                this.columnColor06 = new global::System.Data.DataColumn("Color06", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor06);
                this.columnStamp01 = new global::System.Data.DataColumn("Stamp01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp01);
                this.columnStamp02 = new global::System.Data.DataColumn("Stamp02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp02);
                this.columnStamp03 = new global::System.Data.DataColumn("Stamp03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp03);
                this.columnStamp04 = new global::System.Data.DataColumn("Stamp04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp04);
                this.columnStamp05 = new global::System.Data.DataColumn("Stamp05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp05);
                this.columnStamp06 = new global::System.Data.DataColumn("Stamp06", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp06);
                this.columnStamp07 = new global::System.Data.DataColumn("Stamp07", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp07);
                this.columnStamp08 = new global::System.Data.DataColumn("Stamp08", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp08);
                this.column取引先別残高使用 = new global::System.Data.DataColumn("取引先別残高使用", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column取引先別残高使用);
                this.column事業区分使用 = new global::System.Data.DataColumn("事業区分使用", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column事業区分使用);
                this.columnUseMotoChoType = new global::System.Data.DataColumn("UseMotoChoType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseMotoChoType);
                this.columnUseReportType = new global::System.Data.DataColumn("UseReportType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseReportType);
                this.columnPrintZeiNitki = new global::System.Data.DataColumn("PrintZeiNitki", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintZeiNitki);
                this.columnPrintZeiMotoCho = new global::System.Data.DataColumn("PrintZeiMotoCho", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintZeiMotoCho);
                this.columnPrintZeiFurikae = new global::System.Data.DataColumn("PrintZeiFurikae", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintZeiFurikae);
                this.columnUseVer = new global::System.Data.DataColumn("UseVer", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseVer);
                this.columnPrintKaikeiFurikae = new global::System.Data.DataColumn("PrintKaikeiFurikae", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintKaikeiFurikae);
                this.columnPrintJigyoFurikae = new global::System.Data.DataColumn("PrintJigyoFurikae", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintJigyoFurikae);
                this.columnUseFund = new global::System.Data.DataColumn("UseFund", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseFund);
                this.columnDBFormat = new global::System.Data.DataColumn("DBFormat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBFormat);
                this.columnRegisterDate = new global::System.Data.DataColumn("RegisterDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegisterDate);
                this.columnHideSearchNo = new global::System.Data.DataColumn("HideSearchNo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHideSearchNo);
                this.columnAllocationMinSlipNo = new global::System.Data.DataColumn("AllocationMinSlipNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationMinSlipNo);
                this.columnTaxInpPermission = new global::System.Data.DataColumn("TaxInpPermission", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxInpPermission);
                this.columnFileSize = new global::System.Data.DataColumn("FileSize", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSize);
                this.column法人名称カナ = new global::System.Data.DataColumn("法人名称カナ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column法人名称カナ);
                this.columnStamp09 = new global::System.Data.DataColumn("Stamp09", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp09);
                this.columnStamp10 = new global::System.Data.DataColumn("Stamp10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStamp10);
                this.columnFixSlipContinuousInp = new global::System.Data.DataColumn("FixSlipContinuousInp", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixSlipContinuousInp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                        this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnPrintZeiNitki.AllowDBNull = false;
                this.columnPrintZeiMotoCho.AllowDBNull = false;
                this.columnPrintZeiFurikae.AllowDBNull = false;
                this.columnUseVer.AllowDBNull = false;
                this.columnPrintKaikeiFurikae.AllowDBNull = false;
                this.columnPrintJigyoFurikae.AllowDBNull = false;
                this.columnUseFund.AllowDBNull = false;
                this.columnDBFormat.AllowDBNull = false;
                this.columnHideSearchNo.AllowDBNull = false;
                this.columnAllocationMinSlipNo.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M法人設定Row(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(M法人設定Row);
            }
        }
        
        /// <summary>
        /// M法人設定 の行
        /// </summary>
        public partial class M法人設定Row : global::System.Data.DataRow {
            
            private M法人設定DataTable tableM法人設定;
            
            internal M法人設定Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM法人設定 = ((M法人設定DataTable)(this.Table));
            }
            
            public byte ID {
                get {
                    return ((byte)(this[this.tableM法人設定.IDColumn]));
                }
                set {
                    this[this.tableM法人設定.IDColumn] = value;
                }
            }
            
            public string 法人名称 {
                get {
                    try {
                        return ((string)(this[this.tableM法人設定.法人名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '法人名称' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.法人名称Column] = value;
                }
            }
            
            public int 伝票種類 {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.伝票種類Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '伝票種類' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.伝票種類Column] = value;
                }
            }
            
            public int 消費税 {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.消費税Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '消費税' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.消費税Column] = value;
                }
            }
            
            public int 消費税端数処理 {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.消費税端数処理Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '消費税端数処理' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.消費税端数処理Column] = value;
                }
            }
            
            public int 内外 {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.内外Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '内外' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.内外Column] = value;
                }
            }
            
            public int 一括個別 {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.一括個別Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '一括個別' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.一括個別Column] = value;
                }
            }
            
            public int 相手科目 {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.相手科目Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '相手科目' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.相手科目Column] = value;
                }
            }
            
            public int InputMethod {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.InputMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 'InputMethod' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.InputMethodColumn] = value;
                }
            }
            
            public int ColorEnter {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.ColorEnterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 'ColorEnter' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.ColorEnterColumn] = value;
                }
            }
            
            public int ColorError {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.ColorErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 'ColorError' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.ColorErrorColumn] = value;
                }
            }
            
            public int ColorEmpty {
                get {
                    try {
                        return ((int)(this[this.tableM法人設定.ColorEmptyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 'ColorEmpty' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.ColorEmptyColumn] = value;
                }
            }
            
            public bool 事業区分使用 {
                get {
                    try {
                        return ((bool)(this[this.tableM法人設定.事業区分使用Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 '事業区分使用' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.事業区分使用Column] = value;
                }
            }
            
            public bool PrintZeiNitki {
                get {
                    return ((bool)(this[this.tableM法人設定.PrintZeiNitkiColumn]));
                }
                set {
                    this[this.tableM法人設定.PrintZeiNitkiColumn] = value;
                }
            }
            
            public bool PrintZeiMotoCho {
                get {
                    return ((bool)(this[this.tableM法人設定.PrintZeiMotoChoColumn]));
                }
                set {
                    this[this.tableM法人設定.PrintZeiMotoChoColumn] = value;
                }
            }
            
            public bool PrintZeiFurikae {
                get {
                    return ((bool)(this[this.tableM法人設定.PrintZeiFurikaeColumn]));
                }
                set {
                    this[this.tableM法人設定.PrintZeiFurikaeColumn] = value;
                }
            }
            
            public bool PrintKaikeiFurikae {
                get {
                    return ((bool)(this[this.tableM法人設定.PrintKaikeiFurikaeColumn]));
                }
                set {
                    this[this.tableM法人設定.PrintKaikeiFurikaeColumn] = value;
                }
            }
            
            public bool PrintJigyoFurikae {
                get {
                    return ((bool)(this[this.tableM法人設定.PrintJigyoFurikaeColumn]));
                }
                set {
                    this[this.tableM法人設定.PrintJigyoFurikaeColumn] = value;
                }
            }
            
            public bool UseFund {
                get {
                    return ((bool)(this[this.tableM法人設定.UseFundColumn]));
                }
                set {
                    this[this.tableM法人設定.UseFundColumn] = value;
                }
            }
            
            public global::System.DateTime RegisterDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableM法人設定.RegisterDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 'RegisterDate' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.RegisterDateColumn] = value;
                }
            }
            
            public bool HideSearchNo {
                get {
                    return ((bool)(this[this.tableM法人設定.HideSearchNoColumn]));
                }
                set {
                    this[this.tableM法人設定.HideSearchNoColumn] = value;
                }
            }
            
            public int AllocationMinSlipNo {
                get {
                    return ((int)(this[this.tableM法人設定.AllocationMinSlipNoColumn]));
                }
                set {
                    this[this.tableM法人設定.AllocationMinSlipNoColumn] = value;
                }
            }
            
            public short FileSize {
                get {
                    try {
                        return ((short)(this[this.tableM法人設定.FileSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 'FileSize' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.FileSizeColumn] = value;
                }
            }
            
            public byte FixSlipContinuousInp {
                get {
                    try {
                        return ((byte)(this[this.tableM法人設定.FixSlipContinuousInpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'M法人設定' にある列 'FixSlipContinuousInp' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM法人設定.FixSlipContinuousInpColumn] = value;
                }
            }
            
            public bool IsFixSlipContinuousInpNull() {
                return this.IsNull(this.tableM法人設定.FixSlipContinuousInpColumn);
            }
            
            public void SetFixSlipContinuousInpNull() {
                this[this.tableM法人設定.FixSlipContinuousInpColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRegisterDateNull() {
                return this.IsNull(this.tableM法人設定.RegisterDateColumn);
            }
            
            public void SetRegisterDateNull() {
                this[this.tableM法人設定.RegisterDateColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}
