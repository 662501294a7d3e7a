namespace WELSAVO.DB
{
    /// <summary>
    /// 値に対して呼ぶ Nz の拡張メソッド
    /// </summary>
    public static class NzExtensions
    {
        /// <summary>
        /// null / DBNull を置換した値
        /// </summary>
        public static DBDataValue Replace(this object objectValue, object replaceValue)
        {
            return Nz.Replace(objectValue, replaceValue);
        }

        /// <summary>
        /// null を置換した値
        /// </summary>
        public static DBDataValue NullReplace(this object objectValue, object replaceValue)
        {
            return Nz.NullReplace(objectValue, replaceValue);
        }

        /// <summary>
        /// 値を Decimal に変換
        /// </summary>
        public static decimal ToDecimal(this object objectValue)
        {
            return new DBDataValue(objectValue).ToDecimal();
        }
    }
}
