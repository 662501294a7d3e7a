namespace WELSAVO.KouekiZaimu6.Data.DsCorpTableAdapters {
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.ComponentModel.Design;
	
	
	public partial class M法人設定TableAdapter : global::System.ComponentModel.Component {
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(byte ID, string 法人名称, string 住所, global::System.Nullable<int> 会計期, global::System.Nullable<int> 伝票番号, global::System.Nullable<int> 伝票種類, global::System.Nullable<int> 消費税, global::System.Nullable<int> 消費税端数処理, global::System.Nullable<int> 内外, global::System.Nullable<int> 一括個別, global::System.Nullable<int> 相手科目, global::System.Nullable<byte> 単一仕訳, global::System.Nullable<int> 右余白Min, global::System.Nullable<int> InputMethod, global::System.Nullable<int> CashFlowChk, global::System.Nullable<bool> 前年分出力, global::System.Nullable<int> ColorEnter, global::System.Nullable<int> ColorError, global::System.Nullable<int> ColorEmpty, global::System.Nullable<int> Color01, global::System.Nullable<int> Color02, global::System.Nullable<int> Color03, global::System.Nullable<int> Color04, global::System.Nullable<int> Color05, global::System.Nullable<int> Color06, string Stamp01, string Stamp02, string Stamp03, string Stamp04, string Stamp05, string Stamp06, string Stamp07, string Stamp08, global::System.Nullable<bool> 取引先別残高使用, global::System.Nullable<bool> 事業区分使用, global::System.Nullable<byte> UseMotoChoType, global::System.Nullable<byte> UseReportType, bool PrintZeiNitki, bool PrintZeiMotoCho, bool PrintZeiFurikae, byte UseVer, bool PrintKaikeiFurikae, bool PrintJigyoFurikae, bool UseFund, byte DBFormat, global::System.Nullable<global::System.DateTime> RegisterDate, bool HideSearchNo, int AllocationMinSlipNo, global::System.Nullable<bool> TaxInpPermission, global::System.Nullable<short> FileSize, string 法人名称カナ, string Stamp09, string Stamp10, global::System.Nullable<byte> FixSlipContinuousInp) {
			this.Adapter.InsertCommand.Parameters[0].Value = ((byte)(ID));
			if ((法人名称 == null)) {
				this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[1].Value = ((string)(法人名称));
			}
			if ((住所 == null)) {
				this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[2].Value = ((string)(住所));
			}
			if ((会計期.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[3].Value = ((int)(会計期.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
			}
			if ((伝票番号.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[4].Value = ((int)(伝票番号.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			if ((伝票種類.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[5].Value = ((int)(伝票種類.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			if ((消費税.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[6].Value = ((int)(消費税.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			if ((消費税端数処理.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[7].Value = ((int)(消費税端数処理.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			if ((内外.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[8].Value = ((int)(内外.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			if ((一括個別.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[9].Value = ((int)(一括個別.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
			}
			if ((相手科目.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[10].Value = ((int)(相手科目.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			if ((単一仕訳.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[11].Value = ((byte)(単一仕訳.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
			}
			if ((右余白Min.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[12].Value = ((int)(右余白Min.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			if ((InputMethod.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[13].Value = ((int)(InputMethod.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
			}
			if ((CashFlowChk.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[14].Value = ((int)(CashFlowChk.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			if ((前年分出力.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[15].Value = ((bool)(前年分出力.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
			}
			if ((ColorEnter.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[16].Value = ((int)(ColorEnter.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
			}
			if ((ColorError.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[17].Value = ((int)(ColorError.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
			}
			if ((ColorEmpty.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[18].Value = ((int)(ColorEmpty.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			if ((Color01.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[19].Value = ((int)(Color01.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
			}
			if ((Color02.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[20].Value = ((int)(Color02.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			if ((Color03.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[21].Value = ((int)(Color03.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
			}
			if ((Color04.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[22].Value = ((int)(Color04.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			if ((Color05.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[23].Value = ((int)(Color05.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
			}
			if ((Color06.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[24].Value = ((int)(Color06.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
			}
			if ((Stamp01 == null)) {
				this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[25].Value = ((string)(Stamp01));
			}
			if ((Stamp02 == null)) {
				this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[26].Value = ((string)(Stamp02));
			}
			if ((Stamp03 == null)) {
				this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[27].Value = ((string)(Stamp03));
			}
			if ((Stamp04 == null)) {
				this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[28].Value = ((string)(Stamp04));
			}
			if ((Stamp05 == null)) {
				this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[29].Value = ((string)(Stamp05));
			}
			if ((Stamp06 == null)) {
				this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[30].Value = ((string)(Stamp06));
			}
			if ((Stamp07 == null)) {
				this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[31].Value = ((string)(Stamp07));
			}
			if ((Stamp08 == null)) {
				this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[32].Value = ((string)(Stamp08));
			}
			if ((取引先別残高使用.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(取引先別残高使用.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
			}
			if ((事業区分使用.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(事業区分使用.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
			}
			if ((UseMotoChoType.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[35].Value = ((byte)(UseMotoChoType.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
			}
			if ((UseReportType.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[36].Value = ((byte)(UseReportType.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
			}
			this.Adapter.InsertCommand.Parameters[37].Value = ((bool)(PrintZeiNitki));
			this.Adapter.InsertCommand.Parameters[38].Value = ((bool)(PrintZeiMotoCho));
			this.Adapter.InsertCommand.Parameters[39].Value = ((bool)(PrintZeiFurikae));
			this.Adapter.InsertCommand.Parameters[40].Value = ((byte)(UseVer));
			this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(PrintKaikeiFurikae));
			this.Adapter.InsertCommand.Parameters[42].Value = ((bool)(PrintJigyoFurikae));
			this.Adapter.InsertCommand.Parameters[43].Value = ((bool)(UseFund));
			this.Adapter.InsertCommand.Parameters[44].Value = ((byte)(DBFormat));
			if ((RegisterDate.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[45].Value = ((System.DateTime)(RegisterDate.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
			}
			this.Adapter.InsertCommand.Parameters[46].Value = ((bool)(HideSearchNo));
			this.Adapter.InsertCommand.Parameters[47].Value = ((int)(AllocationMinSlipNo));
			if ((TaxInpPermission.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[48].Value = ((bool)(TaxInpPermission.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
			}
			if ((FileSize.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[49].Value = ((short)(FileSize.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
			}
			if ((法人名称カナ == null)) {
				this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[50].Value = ((string)(法人名称カナ));
			}
			if ((Stamp09 == null)) {
				this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[51].Value = ((string)(Stamp09));
			}
			if ((Stamp10 == null)) {
				this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[52].Value = ((string)(Stamp10));
			}
			if ((FixSlipContinuousInp.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[53].Value = ((byte)(FixSlipContinuousInp.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
			}
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)) {
				this.Adapter.InsertCommand.Connection.Open();
			}
			int returnValue;
			try {
				returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
			}
			finally {
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
			return returnValue;
		}
	}
}

#pragma warning restore 1591
