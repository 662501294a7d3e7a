/*
 * Copies the arguments of one Update call into the positional parameters of
 * this.Adapter.UpdateCommand and runs that command once on its connection. The arguments come in
 * two runs: the new column values go to parameters 0 through 53, and the Original_ values go from
 * index 54 on. In the second run, each nullable original takes two slots: a 0/1 flag, then the
 * value or DBNull. After filling all 151 slots, the method opens the connection if needed,
 * executes the command, closes the connection again only if it was closed on entry, and returns
 * the count ExecuteNonQuery reports. The command and its parameter collection belong to the
 * adapter, so each call overwrites every value the previous call left there.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsCorpTableAdapters {
    using System;
    using System.Diagnostics;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Common;
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class M法人設定TableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Takes the new value and the original value of every column as separate arguments, so the
        /// caller must supply both sets in the declared order. Nullable and string arguments may be
        /// null and are sent as DBNull. Arguments typed as plain bool, byte or int, such as
        /// PrintZeiNitki or AllocationMinSlipNo, always carry a value. The result is whatever
        /// ExecuteNonQuery returns for UpdateCommand; for an UPDATE statement that is the number of
        /// rows changed, so 0 means no row matched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(byte ID, string 法人名称, string 住所, global::System.Nullable<int> 会計期, global::System.Nullable<int> 伝票番号, global::System.Nullable<int> 伝票種類, global::System.Nullable<int> 消費税, global::System.Nullable<int> 消費税端数処理, global::System.Nullable<int> 内外, global::System.Nullable<int> 一括個別, global::System.Nullable<int> 相手科目, global::System.Nullable<byte> 単一仕訳, global::System.Nullable<int> 右余白Min, global::System.Nullable<int> InputMethod, global::System.Nullable<int> CashFlowChk, global::System.Nullable<bool> 前年分出力, global::System.Nullable<int> ColorEnter, global::System.Nullable<int> ColorError, global::System.Nullable<int> ColorEmpty, global::System.Nullable<int> Color01, global::System.Nullable<int> Color02, global::System.Nullable<int> Color03, global::System.Nullable<int> Color04, global::System.Nullable<int> Color05, global::System.Nullable<int> Color06, string Stamp01, string Stamp02, string Stamp03, string Stamp04, string Stamp05, string Stamp06, string Stamp07, string Stamp08, global::System.Nullable<bool> 取引先別残高使用, global::System.Nullable<bool> 事業区分使用, global::System.Nullable<byte> UseMotoChoType, global::System.Nullable<byte> UseReportType, bool PrintZeiNitki, bool PrintZeiMotoCho, bool PrintZeiFurikae, byte UseVer, bool PrintKaikeiFurikae, bool PrintJigyoFurikae, bool UseFund, byte DBFormat, global::System.Nullable<global::System.DateTime> RegisterDate, bool HideSearchNo, int AllocationMinSlipNo, global::System.Nullable<bool> TaxInpPermission, global::System.Nullable<short> FileSize, string 法人名称カナ, string Stamp09, string Stamp10, global::System.Nullable<byte> FixSlipContinuousInp, byte Original_ID, string Original_法人名称, string Original_住所, global::System.Nullable<int> Original_会計期, global::System.Nullable<int> Original_伝票番号, global::System.Nullable<int> Original_伝票種類, global::System.Nullable<int> Original_消費税, global::System.Nullable<int> Original_消費税端数処理, global::System.Nullable<int> Original_内外, global::System.Nullable<int> Original_一括個別, global::System.Nullable<int> Original_相手科目, global::System.Nullable<byte> Original_単一仕訳, global::System.Nullable<int> Original_右余白Min, global::System.Nullable<int> Original_InputMethod, global::System.Nullable<int> Original_CashFlowChk, global::System.Nullable<bool> Original_前年分出力, global::System.Nullable<int> Original_ColorEnter, global::System.Nullable<int> Original_ColorError, global::System.Nullable<int> Original_ColorEmpty, global::System.Nullable<int> Original_Color01, global::System.Nullable<int> Original_Color02, global::System.Nullable<int> Original_Color03, global::System.Nullable<int> Original_Color04, global::System.Nullable<int> Original_Color05, global::System.Nullable<int> Original_Color06, string Original_Stamp01, string Original_Stamp02, string Original_Stamp03, string Original_Stamp04, string Original_Stamp05, string Original_Stamp06, string Original_Stamp07, string Original_Stamp08, global::System.Nullable<bool> Original_取引先別残高使用, global::System.Nullable<bool> Original_事業区分使用, global::System.Nullable<byte> Original_UseMotoChoType, global::System.Nullable<byte> Original_UseReportType, bool Original_PrintZeiNitki, bool Original_PrintZeiMotoCho, bool Original_PrintZeiFurikae, byte Original_UseVer, bool Original_PrintKaikeiFurikae, bool Original_PrintJigyoFurikae, bool Original_UseFund, byte Original_DBFormat, global::System.Nullable<global::System.DateTime> Original_RegisterDate, bool Original_HideSearchNo, int Original_AllocationMinSlipNo, global::System.Nullable<bool> Original_TaxInpPermission, global::System.Nullable<short> Original_FileSize, string Original_法人名称カナ, string Original_Stamp09, string Original_Stamp10, global::System.Nullable<byte> Original_FixSlipContinuousInp) {
            // Parameter indexes are positional. Index 0 receives ID, and the new values follow in
            // argument order up to index 53, so inserting or removing a parameter in UpdateCommand
            // shifts every later index written below. ID is a byte, so only 0 to 255 can be
            // passed.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((byte)(ID));
            // Strings are tested for null first, and a null reference becomes DBNull.Value.
            // ADO.NET treats a parameter whose Value is a C# null as not supplied rather than as
            // SQL NULL. An empty string is not null, so it is sent as an empty string, not as
            // NULL.
            if ((法人名称 == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(法人名称));
            }
            // 住所 goes to index 2 with the same null-to-DBNull mapping as 法人名称.
            if ((住所 == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(住所));
            }
            // Nullable numbers test HasValue first, the opposite order from strings, but end the
            // same way. Any value, including 0, is sent as is, and only a missing value becomes
            // DBNull. For example, 会計期 = 0 writes 0 to index 3, while 会計期 = null writes DBNull
            // there.
            if ((会計期.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(会計期.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // 伝票番号 through 相手科目 fill indexes 4 to 10 in argument order, each sent as an int or
            // DBNull.
            if ((伝票番号.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(伝票番号.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((伝票種類.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(伝票種類.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((消費税.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(消費税.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((消費税端数処理.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(消費税端数処理.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((内外.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((int)(内外.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((一括個別.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(一括個別.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((相手科目.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(相手科目.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // 単一仕訳 is a byte rather than an int, so the value boxed into index 11 is a
            // System.Byte, not an Int32.
            if ((単一仕訳.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((byte)(単一仕訳.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // 右余白Min, InputMethod and CashFlowChk continue at indexes 12, 13 and 14 as ints or
            // DBNull.
            if ((右余白Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(右余白Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((InputMethod.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(InputMethod.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((CashFlowChk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(CashFlowChk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Nullable bools follow the same pattern. False is a real value and is sent as false,
            // and only null maps to DBNull, so three distinct inputs can reach index 15: true,
            // false and DBNull.
            if ((前年分出力.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((bool)(前年分出力.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // ColorEnter through Color06 fill indexes 16 to 24 in that order, each as an int or
            // DBNull. Only position links an argument to its parameter, so swapping two color
            // arguments at the call site would store each value in the other's slot without any
            // error.
            if ((ColorEnter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(ColorEnter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ColorError.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(ColorError.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // ColorEmpty at index 18 is followed directly by the six numbered colors at 19 to 24.
            if ((ColorEmpty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((int)(ColorEmpty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Color01.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(Color01.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Color02.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((int)(Color02.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Color03.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((int)(Color03.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Color04.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((int)(Color04.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Color05.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((int)(Color05.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Color06.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(Color06.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // Stamp01 through Stamp08 fill indexes 25 to 32. Stamp09 and Stamp10 are not adjacent
            // to them; they land at 51 and 52, after 法人名称カナ, so a stamp's index cannot be derived
            // from its number.
            if ((Stamp01 == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(Stamp01));
            }
            if ((Stamp02 == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(Stamp02));
            }
            if ((Stamp03 == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(Stamp03));
            }
            if ((Stamp04 == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(Stamp04));
            }
            if ((Stamp05 == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(Stamp05));
            }
            if ((Stamp06 == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(Stamp06));
            }
            if ((Stamp07 == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(Stamp07));
            }
            if ((Stamp08 == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(Stamp08));
            }
            // 取引先別残高使用 and 事業区分使用 go to indexes 33 and 34, and UseMotoChoType and UseReportType go
            // to 35 and 36, each as its own type or DBNull.
            if ((取引先別残高使用.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((bool)(取引先別残高使用.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((事業区分使用.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(事業区分使用.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((UseMotoChoType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((byte)(UseMotoChoType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((UseReportType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((byte)(UseReportType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // From here through DBFormat the arguments are not nullable, so there is no null
            // branch and each index from 37 to 44 always receives a concrete value. A caller
            // cannot pass NULL for these parameters through this method.
            this.Adapter.UpdateCommand.Parameters[37].Value = ((bool)(PrintZeiNitki));
            this.Adapter.UpdateCommand.Parameters[38].Value = ((bool)(PrintZeiMotoCho));
            this.Adapter.UpdateCommand.Parameters[39].Value = ((bool)(PrintZeiFurikae));
            // UseVer here and DBFormat below are bytes, so only values from 0 to 255 reach indexes
            // 40 and 44.
            this.Adapter.UpdateCommand.Parameters[40].Value = ((byte)(UseVer));
            this.Adapter.UpdateCommand.Parameters[41].Value = ((bool)(PrintKaikeiFurikae));
            this.Adapter.UpdateCommand.Parameters[42].Value = ((bool)(PrintJigyoFurikae));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((bool)(UseFund));
            this.Adapter.UpdateCommand.Parameters[44].Value = ((byte)(DBFormat));
            // RegisterDate at index 45 is the only date argument. It is sent as a DateTime when
            // present and as DBNull when absent.
            if ((RegisterDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((System.DateTime)(RegisterDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // HideSearchNo and AllocationMinSlipNo are not nullable and are always written to
            // indexes 46 and 47.
            this.Adapter.UpdateCommand.Parameters[46].Value = ((bool)(HideSearchNo));
            this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(AllocationMinSlipNo));
            // TaxInpPermission at index 48 is a nullable bool and is mapped like the other
            // nullable values.
            if ((TaxInpPermission.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((bool)(TaxInpPermission.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // FileSize is a short, so it is already limited to -32768 through 32767 before it
            // reaches index 49.
            if ((FileSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((short)(FileSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // 法人名称カナ at index 50 is mapped like the other strings: null becomes DBNull and an
            // empty string is kept as is.
            if ((法人名称カナ == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(法人名称カナ));
            }
            if ((Stamp09 == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Stamp09));
            }
            if ((Stamp10 == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(Stamp10));
            }
            // FixSlipContinuousInp at index 53 is the last new value; index 54 starts the original
            // values.
            if ((FixSlipContinuousInp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((byte)(FixSlipContinuousInp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // Original_ID at index 54 is written without a flag because it is a non-nullable byte.
            // It is the first of the original values, which follow the new values in the same
            // order.
            this.Adapter.UpdateCommand.Parameters[54].Value = ((byte)(Original_ID));
            // Each nullable original takes two consecutive slots. The first gets 1 when the
            // original was null and 0 when it had a value; the second gets DBNull or the value.
            // For example, Original_法人名称 = null writes 1 to 55 and DBNull to 56, while "ABC"
            // writes 0 to 55 and "ABC" to 56. Up to UseReportType, the original paired with
            // new-value index k sits at 54 + 2k - 1 and 54 + 2k.
            if ((Original_法人名称 == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(Original_法人名称));
            }
            if ((Original_住所 == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(Original_住所));
            }
            // For nullable numbers the flag is set inside the HasValue branch, so the pairing
            // matches the strings even though the test is inverted. A value gives flag 0 with the
            // value, and no value gives flag 1 with DBNull. Original_会計期 = 0 therefore writes 0
            // and 0 to slots 59 and 60, which stays distinct from null's 1 and DBNull.
            if ((Original_会計期.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_会計期.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // Original_伝票番号 through Original_相手科目 take pairs 61/62 to 73/74, matching the formula
            // 54 + 2k - 1 and 54 + 2k for k from 4 to 10.
            if ((Original_伝票番号.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Original_伝票番号.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_伝票種類.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Original_伝票種類.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_消費税.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(Original_消費税.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_消費税端数処理.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(Original_消費税端数処理.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_内外.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((int)(Original_内外.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_一括個別.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((int)(Original_一括個別.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_相手科目.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(Original_相手科目.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // Original_単一仕訳 keeps its byte type in slot 76, matching the new value at index 11.
            if ((Original_単一仕訳.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((byte)(Original_単一仕訳.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // Original_右余白Min, Original_InputMethod and Original_CashFlowChk take pairs 77/78,
            // 79/80 and 81/82.
            if ((Original_右余白Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((int)(Original_右余白Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_InputMethod.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(Original_InputMethod.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_CashFlowChk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(Original_CashFlowChk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // Original_前年分出力 follows the same pairing with a bool. False gives flag 0 and the
            // value false, so it cannot be confused with a null original.
            if ((Original_前年分出力.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((bool)(Original_前年分出力.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            // Original_ColorEnter, Original_ColorError and Original_ColorEmpty take pairs 85/86,
            // 87/88 and 89/90.
            if ((Original_ColorEnter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((int)(Original_ColorEnter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_ColorError.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((int)(Original_ColorError.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_ColorEmpty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((int)(Original_ColorEmpty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // Original_Color01 through Original_Color06 occupy pairs 91/92 through 101/102, two
            // indexes apart each, mirroring new-value indexes 19 to 24.
            if ((Original_Color01.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((int)(Original_Color01.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_Color02.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((int)(Original_Color02.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_Color03.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((int)(Original_Color03.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_Color04.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(Original_Color04.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_Color05.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((int)(Original_Color05.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_Color06.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((int)(Original_Color06.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // Original_Stamp01 through Original_Stamp08 fill pairs 103/104 through 117/118. As
            // with the new values, Original_Stamp09 and Original_Stamp10 come later, at 145/146
            // and 147/148.
            if ((Original_Stamp01 == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Original_Stamp01));
            }
            if ((Original_Stamp02 == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_Stamp02));
            }
            if ((Original_Stamp03 == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_Stamp03));
            }
            if ((Original_Stamp04 == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_Stamp04));
            }
            if ((Original_Stamp05 == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(Original_Stamp05));
            }
            if ((Original_Stamp06 == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_Stamp06));
            }
            if ((Original_Stamp07 == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(Original_Stamp07));
            }
            if ((Original_Stamp08 == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(Original_Stamp08));
            }
            // Original_取引先別残高使用 and Original_事業区分使用 take pairs 119/120 and 121/122. The two byte
            // types follow at 123/124 and 125/126, which ends the first run of pairs.
            if ((Original_取引先別残高使用.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((bool)(Original_取引先別残高使用.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_事業区分使用.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((bool)(Original_事業区分使用.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_UseMotoChoType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((byte)(Original_UseMotoChoType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_UseReportType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((byte)(Original_UseReportType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // The non-nullable originals take a single slot each with no flag, so the two-slot
            // formula stops holding here. Original_PrintZeiNitki through Original_DBFormat fill
            // indexes 127 to 134, one per index, mirroring new-value indexes 37 to 44.
            this.Adapter.UpdateCommand.Parameters[127].Value = ((bool)(Original_PrintZeiNitki));
            this.Adapter.UpdateCommand.Parameters[128].Value = ((bool)(Original_PrintZeiMotoCho));
            this.Adapter.UpdateCommand.Parameters[129].Value = ((bool)(Original_PrintZeiFurikae));
            this.Adapter.UpdateCommand.Parameters[130].Value = ((byte)(Original_UseVer));
            this.Adapter.UpdateCommand.Parameters[131].Value = ((bool)(Original_PrintKaikeiFurikae));
            this.Adapter.UpdateCommand.Parameters[132].Value = ((bool)(Original_PrintJigyoFurikae));
            this.Adapter.UpdateCommand.Parameters[133].Value = ((bool)(Original_UseFund));
            this.Adapter.UpdateCommand.Parameters[134].Value = ((byte)(Original_DBFormat));
            // Pairs resume here, so later indexes must count one slot per non-nullable original
            // and two per nullable one. For example, Original_RegisterDate mirrors new index 45.
            // The pairs end at 126, and the eight singles before it take 127 to 134, so it lands
            // at 135 and 136.
            if ((Original_RegisterDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((System.DateTime)(Original_RegisterDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // Original_HideSearchNo and Original_AllocationMinSlipNo again use single slots, at
            // 137 and 138.
            this.Adapter.UpdateCommand.Parameters[137].Value = ((bool)(Original_HideSearchNo));
            this.Adapter.UpdateCommand.Parameters[138].Value = ((int)(Original_AllocationMinSlipNo));
            if ((Original_TaxInpPermission.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((bool)(Original_TaxInpPermission.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            // Original_FileSize pairs at 141/142 with a short value, after
            // Original_TaxInpPermission at 139/140.
            if ((Original_FileSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((short)(Original_FileSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            // Original_法人名称カナ, Original_Stamp09 and Original_Stamp10 take pairs 143/144, 145/146
            // and 147/148, using the same string mapping as the earlier originals.
            if ((Original_法人名称カナ == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_法人名称カナ));
            }
            if ((Original_Stamp09 == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_Stamp09));
            }
            if ((Original_Stamp10 == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(Original_Stamp10));
            }
            // Original_FixSlipContinuousInp fills the final pair, 149/150. UpdateCommand therefore
            // needs at least 151 parameters, index 0 through 150; a shorter collection makes one
            // of these indexer writes throw before anything is sent.
            if ((Original_FixSlipContinuousInp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((byte)(Original_FixSlipContinuousInp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            // The state is captured before any change so the finally block can tell whether this
            // method opened the connection and must close it. If the caller had it open, it is
            // expected to stay open, for example while the caller runs several commands on one
            // open connection.
            System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the Open bit is tested with a mask rather
            // than an equality check. A connection that reports Open together with another flag
            // such as Executing or Fetching is not reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves the method before the try block, so Close
                // does not run and no command executes. The parameter values written above stay on
                // UpdateCommand.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try block. That is enough, because any
            // exception there skips the return statement.
            int returnValue;
            try {
                // ExecuteNonQuery runs the command once with all 151 parameter values and returns
                // its affected-row count. A database error surfaces here as an exception, after
                // the finally block has run.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again, so a connection the
                // caller opened is left open. The close happens whether the command succeeded or
                // threw.
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned unchanged. This method does not compare it with any expected
            // number, so deciding what 0 or a count above 1 means is left to the caller.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
