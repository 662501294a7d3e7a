namespace WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters {
    
    public partial class J仕訳HeadTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int 事業区分ID, global::System.Nullable<int> 伝票種類, global::System.Nullable<int> 伝票番号, string 証憑番号, string 伝票日付, global::System.Nullable<int> 集計ID, global::System.Nullable<int> 明細行数K, global::System.Nullable<int> 明細行数S, byte 仮登録, global::System.Nullable<byte> 付箋, global::System.Nullable<int> 借方用相手事業区分ID, global::System.Nullable<int> 貸方用相手事業区分ID, global::System.Nullable<int> 借方用相手科目, global::System.Nullable<int> 貸方用相手科目, global::System.Nullable<int> 借方用相手補助, global::System.Nullable<int> 貸方用相手補助, bool 修正中, bool 資金収支手入力, global::System.Nullable<int> 借方用相手事業区分IDS, global::System.Nullable<int> 貸方用相手事業区分IDS, global::System.Nullable<int> 借方用相手科目S, global::System.Nullable<int> 貸方用相手科目S, global::System.Nullable<bool> 伺書連動FLG, global::System.Nullable<bool> 確定, string 摘要1, string 摘要2, global::System.Nullable<int> 借方用相手補助S, global::System.Nullable<int> 貸方用相手補助S, global::System.Nullable<int> 枝番, global::System.Nullable<bool> 按分, string ImportID, bool WebOff, global::System.Nullable<long> Allocation_id, bool ReverseSlip, global::System.Nullable<int> AllocationSearchNo, global::System.Nullable<int> JUkagai_ID, global::System.Nullable<int> SearchNo, bool UsedSW, global::System.Nullable<int> ins_UserID, global::System.Nullable<int> upd_UserID, global::System.Nullable<System.DateTime> upd_date, long Original_id, int Original_事業区分ID, global::System.Nullable<int> Original_伝票種類, global::System.Nullable<int> Original_伝票番号, string Original_証憑番号, string Original_伝票日付, global::System.Nullable<int> Original_集計ID, global::System.Nullable<int> Original_明細行数K, global::System.Nullable<int> Original_明細行数S, global::System.Nullable<byte> Original_付箋, global::System.Nullable<int> Original_借方用相手事業区分ID, global::System.Nullable<int> Original_貸方用相手事業区分ID, global::System.Nullable<int> Original_借方用相手科目, global::System.Nullable<int> Original_貸方用相手科目, global::System.Nullable<int> Original_借方用相手補助, global::System.Nullable<int> Original_貸方用相手補助, bool Original_修正中, bool Original_資金収支手入力, global::System.Nullable<int> Original_借方用相手事業区分IDS, global::System.Nullable<int> Original_貸方用相手事業区分IDS, global::System.Nullable<int> Original_借方用相手科目S, global::System.Nullable<int> Original_貸方用相手科目S, global::System.Nullable<bool> Original_伺書連動FLG, global::System.Nullable<bool> Original_確定, string Original_摘要1, string Original_摘要2, global::System.Nullable<int> Original_借方用相手補助S, global::System.Nullable<int> Original_貸方用相手補助S, global::System.Nullable<int> Original_枝番, global::System.Nullable<bool> Original_按分, string Original_ImportID, bool Original_WebOff, global::System.Nullable<long> Original_Allocation_id, bool Original_ReverseSlip, global::System.Nullable<int> Original_AllocationSearchNo, global::System.Nullable<int> Original_JUkagai_ID, global::System.Nullable<int> Original_ins_UserID, global::System.Nullable<int> Original_upd_UserID, global::System.Nullable<System.DateTime> Original_upd_date, global::System.Nullable<int> Original_SearchNo, bool Original_UsedSW, byte Original_仮登録, long id) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(事業区分ID));
            if ((伝票種類.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(伝票種類.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((伝票番号.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(伝票番号.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((証憑番号 == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(証憑番号));
            }
            if ((伝票日付 == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(伝票日付));
            }
            if ((集計ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(集計ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((明細行数K.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(明細行数K.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((明細行数S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(明細行数S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[8].Value = ((byte)(仮登録));
            if ((付箋.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((byte)(付箋.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((借方用相手事業区分ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(借方用相手事業区分ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((貸方用相手事業区分ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(貸方用相手事業区分ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((借方用相手科目.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(借方用相手科目.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((貸方用相手科目.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(貸方用相手科目.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((借方用相手補助.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(借方用相手補助.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((貸方用相手補助.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(貸方用相手補助.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[16].Value = ((bool)(修正中));
            this.Adapter.UpdateCommand.Parameters[17].Value = ((bool)(資金収支手入力));
            if ((借方用相手事業区分IDS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((int)(借方用相手事業区分IDS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((貸方用相手事業区分IDS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(貸方用相手事業区分IDS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((借方用相手科目S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((int)(借方用相手科目S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((貸方用相手科目S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((int)(貸方用相手科目S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((伺書連動FLG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((bool)(伺書連動FLG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((確定.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((bool)(確定.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((摘要1 == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(摘要1));
            }
            if ((摘要2 == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(摘要2));
            }
            if ((借方用相手補助S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(借方用相手補助S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((貸方用相手補助S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(貸方用相手補助S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((枝番.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(枝番.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((按分.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((bool)(按分.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ImportID == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(ImportID));
            }
            this.Adapter.UpdateCommand.Parameters[31].Value = ((bool)(WebOff));
            if ((Allocation_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((long)(Allocation_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[33].Value = ((bool)(ReverseSlip));
            if ((AllocationSearchNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(AllocationSearchNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((JUkagai_ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(JUkagai_ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((SearchNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(SearchNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[37].Value = ((bool)(UsedSW));
            if ((ins_UserID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(ins_UserID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((upd_UserID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(upd_UserID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((upd_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((System.DateTime)(upd_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[41].Value = ((long)(Original_id));
            this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(Original_事業区分ID));
            if ((Original_伝票種類.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(Original_伝票種類.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Original_伝票番号.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(Original_伝票番号.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Original_証憑番号 == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(Original_証憑番号));
            }
            if ((Original_伝票日付 == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Original_伝票日付));
            }
            if ((Original_集計ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(Original_集計ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_明細行数K.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(Original_明細行数K.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_明細行数S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(Original_明細行数S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_付箋.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((byte)(Original_付箋.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_借方用相手事業区分ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_借方用相手事業区分ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_貸方用相手事業区分ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Original_貸方用相手事業区分ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_借方用相手科目.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Original_借方用相手科目.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_貸方用相手科目.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(Original_貸方用相手科目.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_借方用相手補助.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(Original_借方用相手補助.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_貸方用相手補助.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((int)(Original_貸方用相手補助.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[71].Value = ((bool)(Original_修正中));
            this.Adapter.UpdateCommand.Parameters[72].Value = ((bool)(Original_資金収支手入力));
            if ((Original_借方用相手事業区分IDS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(Original_借方用相手事業区分IDS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_貸方用相手事業区分IDS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(Original_貸方用相手事業区分IDS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_借方用相手科目S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((int)(Original_借方用相手科目S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_貸方用相手科目S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(Original_貸方用相手科目S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_伺書連動FLG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((bool)(Original_伺書連動FLG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_確定.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((bool)(Original_確定.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_摘要1 == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_摘要1));
            }
            if ((Original_摘要2 == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_摘要2));
            }
            if ((Original_借方用相手補助S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((int)(Original_借方用相手補助S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_貸方用相手補助S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((int)(Original_貸方用相手補助S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_枝番.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((int)(Original_枝番.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_按分.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((bool)(Original_按分.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_ImportID == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Original_ImportID));
            }
            this.Adapter.UpdateCommand.Parameters[99].Value = ((bool)(Original_WebOff));
            if ((Original_Allocation_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((long)(Original_Allocation_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[102].Value = ((bool)(Original_ReverseSlip));
            if ((Original_AllocationSearchNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((int)(Original_AllocationSearchNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_JUkagai_ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((int)(Original_JUkagai_ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_ins_UserID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((int)(Original_ins_UserID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_upd_UserID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((int)(Original_upd_UserID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_upd_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((System.DateTime)(Original_upd_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_SearchNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((int)(Original_SearchNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[115].Value = ((bool)(Original_UsedSW));
            this.Adapter.UpdateCommand.Parameters[116].Value = ((byte)(Original_仮登録));
            this.Adapter.UpdateCommand.Parameters[117].Value = ((long)(id));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> GetProvisionalJournal(int Year) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = ((int)(Year));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> GetProvisionalJournalSegUnit(global::System.Nullable<int> StartCalcID, global::System.Nullable<int> EndCalcID, int SegID) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[8];
            if ((StartCalcID.HasValue == true)) {
                command.Parameters[0].Value = ((int)(StartCalcID.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((EndCalcID.HasValue == true)) {
                command.Parameters[1].Value = ((int)(EndCalcID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            command.Parameters[2].Value = ((int)(SegID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::System.Nullable<int> GetRevisiongJournalSegUnit(global::System.Nullable<int> StartCalcID, global::System.Nullable<int> EndCalcID, int SegID) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[9];
            if ((StartCalcID.HasValue == true)) {
                command.Parameters[0].Value = ((int)(StartCalcID.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((EndCalcID.HasValue == true)) {
                command.Parameters[1].Value = ((int)(EndCalcID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            command.Parameters[2].Value = ((int)(SegID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
    }
}
