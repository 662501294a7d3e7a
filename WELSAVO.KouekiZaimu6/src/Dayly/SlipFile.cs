using System;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 書類情報保持用
    /// </summary>
    /// <remarks>DB保存時には、DataSourceオブジェクトに値をセットしてから
    /// マッピングしてセーブします</remarks>
    public struct SlipFile
    {
        // キー情報
        /// <summary>伝票ＩＤ</summary>/// <version>Ver9.9.9.9</version>
        public long JournalID;
        /// <summary>書類番号</summary>/// <version>Ver9.9.9.9</version>
        public short FileNo;
        /// <summary>編集番号</summary>/// <version>Ver9.9.9.9</version>
        public short EditNo;
        /// <summary>枝番</summary>/// <version>Ver9.9.9.9</version>
        public int   BranchNo;
        /// <summary>区分</summary>/// <version>Ver9.9.9.9</version>
        public short Kubun;
        /// <summary>書類種別</summary>/// <version>Ver9.9.9.9</version>
        public short documentKind;
        /// <summary>書類ＩＤ</summary>/// <version>Ver9.9.9.9</version>
        public long FileID;
        /// <summary>年度</summary>/// <version>Ver9.9.9.9</version>
        public short year;

        // ファイル情報
        /// <summary>ファイル名</summary>/// <version>Ver9.9.9.9</version>
        public string FileName;
        /// <summary>ファイルサイズ</summary>/// <version>Ver9.9.9.9</version>
        public long FileSize;
        /// <summary>書類データ</summary>/// <version>Ver9.9.9.9</version>
        public byte[] FileData;
        /// <summary>ファイル格納日付</summary>/// <version>Ver9.9.9.9</version>
        public DateTime upload_date;
        /// <summary>ファイル格納日付(表示用)</summary>/// <version>Ver9.9.9.9</version>
        public string upload_dateDSP;
        /// <summary>ファイル格納ユーザID</summary>/// <version>Ver9.9.9.9</version>
        public int upload_LoginUserID;
        /// <summary>ファイル格納ユーザ名</summary>/// <version>Ver9.9.9.9</version>
        public string upload_LoginUserName;

        // 書類編集情報（伝票単位）
        /// <summary>支払先ＩＤ</summary>/// <version>Ver9.9.9.9</version>
        public int    PayeeID;
        /// <summary>支払先入力ＩＤ</summary>/// <version>Ver9.9.9.9</version>
        public int PayeeInpID;
        /// <summary>支払先名</summary>/// <version>Ver9.9.9.9</version>
        public string PayeeName;
        /// <summary>事業者登録番号</summary>/// <version>Ver9.9.9.9</version>
        public string InvoiceNo;
        /// <summary>取引年月日</summary>/// <version>Ver9.9.9.9</version>
        public DateTime TorihikiYMD;
        /// <summary>受領年月日</summary>/// <version>Ver9.9.9.9</version>
        public DateTime JyuryoYMD;
        /// <summary>取引金額入力チェックSW</summary>/// <version>Ver9.9.9.9</version>
        public bool MnyinputSW;
        /// <summary>取引金額1</summary>/// <version>Ver9.9.9.9</version>
        public decimal Mny1;
        /// <summary>取引金額2</summary>/// <version>Ver9.9.9.9</version>
        public decimal Mny2;
		/// <summary>取引金額3</summary>/// <version>Ver9.9.9.9</version>
        public decimal Mny3;
		/// <summary>取引金額4</summary>/// <version>Ver9.9.9.9</version>
        public decimal Mny4;
		/// <summary>取引金額5</summary>/// <version>Ver9.9.9.9</version>
        public decimal Mny5;
		/// <summary>取引金額合計</summary>/// <version>Ver9.9.9.9</version>
        public decimal MnyTotal;
		/// <summary>摘要・備考</summary>/// <version>Ver9.9.9.9</version>
        public string Biko;
		/// <summary>書類トークバッファー保存 横解像度</summary>/// <version>Ver9.9.9.9</version>
		public int HorizontalResolution;
		/// <summary>書類トークバッファー保存 縦解像度</summary>/// <version>Ver9.9.9.9</version>
		public int VerticalResolution;
		/// <summary>書類トークバッファー保存 画像データサイズ</summary>/// <version>Ver9.9.9.9</version>
		public long pixel;
		/// <summary>書類トークバッファー保存 横サイズ</summary>/// <version>Ver9.9.9.9</version>
		public int pixelWidth;
		/// <summary>書類トークバッファー保存 縦サイズ</summary>/// <version>Ver9.9.9.9</version>
		public int pixelHeight;
		/// <summary>書類トークバッファー保存 解像度</summary>/// <version>Ver9.9.9.9</version>
		public short Kaityo;
		/// <summary>書類サイズ</summary>/// <version>Ver9.9.9.9</version>
		public short Size;
		/// <summary>書類サイズの手入力時 横サイズ</summary>/// <version>Ver9.9.9.9.D54</version>
		public int SizeWide;
		/// <summary>書類サイズの手入力時 縦サイズ</summary>/// <version>Ver9.9.9.9.D54</version>
		public int SizeHeight;
        /// <summary>自動スキャンチェックを行ったかどうかを表すフラグ。
        /// あくまで使用した書類を当てるフラグであり、
        /// 不正ファイルに当ててよいかは「SavecheckSW」で行う。
        /// </summary>
        /// <version>Ver9.9.9.9</version>
        public short SavecheckSW;
        /// <summary>使用チェックボックスチェック状態</summary>/// <version>Ver9.9.9.9</version>
        public bool UsedSW;
        /// <summary>使用チェックボックスチェック状態(表示用)</summary>/// <version>Ver9.9.9.9</version>
        public int UsedSWDSP;
        /// <summary>編集番号を＋１するかどうかを表すフラグ
        /// ※保存時に＋１したら、編集フラグは落とす
        /// ※読込時にtrueなら、保存時にインクリメントする</summary>/// <version>Ver9.9.9.9</version>
        public bool EditNoCountUpSW;
        /// <summary>更新時に枝番を＋１するかどうかを表すフラグ
        /// ※保存時に＋１したら、編集フラグは落とす
        /// ※読込時にtrueなら、保存時にインクリメントする</summary>/// <version>Ver9.9.9.9</version>
        public bool BranchNoCountUpSW;
        /// <summary>更新年月日</summary>/// <version>Ver9.9.9.9.D51</version>
        public DateTime upd_date;
        /// <summary>更新年月日(表示用)</summary>/// <version>Ver9.9.9.9.D51</version>
        public string upd_dateDSP;
        /// <summary>更新ユーザーＩＤ</summary>/// <version>Ver9.9.9.9.D51</version>
        public short upd_LoginUserID;
        /// <summary>更新ユーザー名</summary>/// <version>Ver9.9.9.9.D51</version>
        public string upd_LoginUserName;
    }
}
