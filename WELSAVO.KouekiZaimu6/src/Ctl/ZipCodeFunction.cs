/*
 * Holds a postal code as a three-digit upper part and a four-digit lower part. Each part is
 * normalized on assignment: digit-only input is padded on the right with zeros and cut to length,
 * and anything else becomes empty. Value and Text give the code without and with a hyphen, and set
 * it from those forms. Parse accepts only the exact ddd-dddd form. Address lookup either finds a
 * row by key in a given table, or scans an embedded Shift-JIS CSV resource line by line and
 * returns the first matching row. ZipCodeValueConverter lets property editors convert the type to
 * and from its hyphenated string.
 */
#region using

using System;
using System.Text;
using System.Reflection;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

#endregion

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 郵便番号検索のためのコンポーネント。
    /// </summary>
    [TypeConverter(typeof(ZipCodeValueConverter))]
    public class ZipCodeFunction
    {

        #region プロパティ

        /// <summary>
        /// 上位桁の番号。
        /// </summary>
        private string _PNumber;
        /// <summary>
        /// This is the lower part. Neither field is left null after construction: the setters store
        /// a padded digit string or string.Empty, and the parameterless constructor sets both
        /// fields to empty.
        /// </summary>
        private string _CNumber;

        /// <summary>
        /// 上位桁の番号
        /// </summary>
        public string PNumber
        {
            get
            {
                return _PNumber;
            }
            set
            {
                // Raw input is compared with the stored, normalized value. With "060" stored,
                // assigning "060" does nothing, while assigning "06" still normalizes to "060".
                if (this.PNumber == null || !this.PNumber.Equals(value))
                {
                    // Examples: "06" becomes "06000", which is cut to "060"; "1234" is cut to
                    // "123"; "12a" or "" becomes empty.
                    if (IsDigitOnly(value))
                        this._PNumber = (value + "000").Substring(0, 3);
                    else
                        this._PNumber = string.Empty;
                }
            }
        }

        /// <summary>
        /// 下位桁の番号。
        /// </summary>
        public string CNumber
        {
            get
            {
                return _CNumber;
            }
            set
            {
                if (this.CNumber == null || !this.CNumber.Equals(value))
                {
                    // Examples: "1" becomes "1000"; "12345" is cut to "1234"; non-digit input
                    // becomes empty.
                    if (IsDigitOnly(value))
                        this._CNumber = (value + "0000").Substring(0, 4);
                    else
                        this._CNumber = string.Empty;
                }
            }
        }

        /// <summary>
        /// ハイフンなしの郵便番号。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Value
        {
            get
            {
                return ToString(false);
            }
            set
            {
                // The value is padded to at least seven characters and then split at position 3.
                // "0600001" gives "060" and "0001". A hyphenated "060-0001" gives "060" and
                // "-000", which is not all digits, so the lower part becomes empty.
                string tmp = value + "0000000";
                this.PNumber = tmp.Substring(0, 3);
                this.CNumber = tmp.Substring(3, 4);
            }
        }

        /// <summary>
        /// ハイフン付の郵便番号。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Text
        {
            get
            {
                return ToString(true);
            }
            set
            {
                // Only exact ddd-dddd input is applied. Any other text leaves the current code
                // unchanged instead of clearing it.
                ZipCodeFunction tmp = ZipCodeFunction.Parse(value);
                if (!tmp.IsEmpty())
                {
                    this.PNumber = tmp.PNumber;
                    this.CNumber = tmp.CNumber;
                }
                tmp = null;
            }
        }

        #endregion

        #region コンストラクター(Constructor)

        /// <summary>
        /// 新しいインスタンス。
        /// </summary>
        /// <param name="pNum">郵便番号上位</param>
        /// <param name="cNum">郵便番号下位</param>
        public ZipCodeFunction(string pNum, string cNum)
        {
            // Both parts go through the setters, so they are normalized. The setters' null check
            // makes sure the first assignment always happens.
            this.PNumber = pNum;
            this.CNumber = cNum;
        }

        /// <summary>
        /// 新しいインスタンス。
        /// </summary>
        public ZipCodeFunction()
        {
            // Both parts start as empty strings, so IsEmpty and ToString can read them right away.
            this.SetEmpty();
        }

        #endregion

        #region ▼ 郵便番号リスト操作メソッド(Methods.ZipCodeList)

        /// <summary>
        /// 該当郵便番号の住所情報分のデータレコードを返す。
        /// </summary>
        /// <returns>住所レコード</returns>
        public KouekiZaimu6.Data.DsZipCode.ZipCodeTableRow GetAddressRow(KouekiZaimu6.Data.DsZipCode.ZipCodeTableDataTable table)
        {
            // The lookup key is the seven-digit form without a hyphen.
            return table.FindByZipCode(this.Value);
        }

        /// <summary>
        /// 該当郵便番号の住所情報分のデータレコードを返す。
        /// </summary>
        /// <returns>住所レコード</returns>
        public KouekiZaimu6.Data.DsZipCode.ZipCodeTableRow GetAddressRow()
        {

            // 郵便番号リストを開いて指定を探す
            StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("WELSAVO.Application.Data.01HOKKAI.CSV"), Encoding.GetEncoding("shift-jis"));
            // This table is used only to create rows; rows built from the CSV are never added to
            // it.
            KouekiZaimu6.Data.DsZipCode.ZipCodeTableDataTable table = new KouekiZaimu6.Data.DsZipCode.ZipCodeTableDataTable();

            try
            {
                // Lines are read until Peek reports the end of the stream, and the first matching
                // row is returned. No match, or any exception while reading or splitting a line,
                // gives null. The finally block closes the reader on every path.
                while (reader.Peek() >= 0)
                {
                    KouekiZaimu6.Data.DsZipCode.ZipCodeTableRow row = this.GetAddressRow(table, reader);
                    if (row.ZipCode.Equals(this.Value))
                        return row;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                reader.Close();
            }

        }

        /// <summary>
        /// 行を解析して新しい ZipCodeRow を取得する。
        /// </summary>
        /// <param name="table">テーブル</param>
        /// <param name="reader">行リーダ</param>
        /// <returns>ZipCodeRow</returns>
        private KouekiZaimu6.Data.DsZipCode.ZipCodeTableRow GetAddressRow(KouekiZaimu6.Data.DsZipCode.ZipCodeTableDataTable table, StreamReader reader)
        {
            // Quotes are removed and the line is split on commas. Index 2 holds the code; indexes
            // 3–5 and 6–8 hold the kana and kanji prefecture, city and town.
            string[] tmp = reader.ReadLine().Replace("\"", "").Split(new char[] { ',' });
            KouekiZaimu6.Data.DsZipCode.ZipCodeTableRow row = table.NewZipCodeTableRow();
            row.ZipCode = tmp[2];
            row.Prefecture_Kana = tmp[3];
            row.City_Kana = tmp[4];
            // A fixed placeholder town entry is stored as an empty town; the same is done for its
            // kanji form below.
            row.Town_Kana = tmp[5].Equals("ｲｶﾆｹｲｻｲｶﾞﾅｲﾊﾞｱｲ") ? string.Empty : tmp[5];
            row.Prefecture = tmp[6];
            row.City = tmp[7];
            row.Town = tmp[8].Equals("以下に掲載がない場合") ? string.Empty : tmp[8];
            return row;
        }

        #endregion

        #region ▼ 内部的に実行する諸工程(Methods.内部)

        /// <summary>
        /// 現在の文字列表現が数値である？否？
        /// </summary>
        /// <param name="z">検証する文字列</param>
        /// <returns>Value 字句解析できる場合は true。それ以外の場合は false。</returns>
        private bool IsDigitOnly(string z)
        {
            double ret;
            // NumberStyles.None accepts only digits, so "", " 12", "+1", "-1" and "1.0" all fail.
            // Parsing as a double lets long digit runs pass as well.
            return double.TryParse(z, NumberStyles.None, NumberFormatInfo.InvariantInfo, out ret);
        }

        #endregion

        #region ▼ オーバーライドしたメソッド(Overrided Methods)

        /// <summary>
        /// この郵便番号の文字列表現を返します。
        /// </summary>
        /// <param name="withLiteral">ハイフン付の文字列で返すか否か</param>
        public string ToString(bool withLiteral)
        {
            // If either part is empty, the result is "".
            if (this.IsEmpty())
                return string.Empty;
            // Example: "060" and "0001" give "060-0001" with the hyphen, or "0600001" without it.
            return (this._PNumber + (withLiteral ? @"-" : @"") + this._CNumber);
        }

        /// <summary>
        /// この郵便番号の文字列表現を返します。
        /// </summary>
        public override string ToString()
        {
            return this.ToString(true);
        }

        #endregion

        #region ▼ 静的メソッド(Static Methods)

        /// <summary>
        /// 値が空文字であるか Null であるか？
        /// </summary>
        /// <returns>IsEmpty</returns>
        public bool IsEmpty()
        {
            // A code with only one part set counts as empty, so it prints as "".
            return this._PNumber.Equals(string.Empty) || this._CNumber.Equals(string.Empty);
        }

        /// <summary>
        /// オブジェクトを Empty(空) の状態にセットし直します。
        /// </summary>
        public void SetEmpty()
        {
            this._PNumber = string.Empty;
            this._CNumber = string.Empty;
        }

        /// <summary>
        /// 指定された文字列を解析して、ZipCodeFunction オブジェクトに変換します。
        /// </summary>
        /// <param name="z">変換する郵便番号を含む文字列</param>
        /// <returns>ZipCodeFunction オブジェクト</returns>
        public static ZipCodeFunction Parse(string z)
        {
            // The pattern is anchored, so only the whole string in ddd-dddd form matches. For
            // example, "0600001" or "60-1" produces an empty instance.
            Regex reg = new Regex(@"^[0-9]{3}-[0-9]{4}$");
            if (reg.IsMatch(z))
            {
                string tmp = reg.Match(z).Value;
                // Substring(4, 4) skips the hyphen at index 3.
                return new ZipCodeFunction(tmp.Substring(0, 3), tmp.Substring(4, 4));
            }
            else
            {
                return new ZipCodeFunction();
            }
        }

        #endregion

    }

    /// <summary>
    /// ZipCode クラスに関する型変換処理を提供します。
    /// </summary>
    public class ZipCodeValueConverter : ExpandableObjectConverter
    {

        #region ▼ "オーバーライドしたメソッド(Overrided Methods)"

        /// <summary>
        /// 型を別の型に変換することができる条件を返す
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType.Equals(typeof(string))) return true;
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// オブジェクトを別の型に変換する
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType.Equals(typeof(string)) && value is ZipCodeFunction)
            {
                // The hyphenated text is returned, or "" for an empty code.
                return ((ZipCodeFunction)value).Text;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// 指定した型から変換できるかどうかを示す値と返す
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType.Equals(typeof(string))) return true;
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// 指定した値オブジェクトを ZipCode 型に変換する
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                try
                {
                    // A string not in ddd-dddd form gives an empty ZipCodeFunction, not an error.
                    return ZipCodeFunction.Parse((string)value);
                }
                catch { }
                throw new ArgumentException("'" + (string)value + "'を[ZipCodeFunction]型に変換することができません");
            }
            // Values that are not strings are left to the base converter.
            return base.ConvertFrom(context, culture, value);
        }

        #endregion

    }

}
