using System;

namespace WELSAVO.DB
{
    /// <summary>
    /// The nz.
    /// </summary>
    public class Nz
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="DB.Nz"/> class from being created.
        /// </summary>
        private Nz()
        {
        }

        /// <summary>
        /// The null replace.
        /// </summary>
        /// <param name="objectValue">
        /// The object value.
        /// </param>
        /// <param name="replaceValue">
        /// The replace value.
        /// </param>
        /// <returns>
        /// The DBDataValue.
        /// </returns>
        public static DBDataValue NullReplace(object objectValue, object replaceValue)
        {
            return objectValue == null ? new DBDataValue(replaceValue) : new DBDataValue(objectValue);
        }

        /// <summary>
        /// The db null replace.
        /// </summary>
        /// <param name="objectValue">
        /// The object value.
        /// </param>
        /// <param name="replaceValue">
        /// The replace value.
        /// </param>
        /// <returns>
        /// The DBDataValue.
        /// </returns>
        public static DBDataValue DBNullReplace(object objectValue, object replaceValue)
        {
            return objectValue == DBNull.Value ? new DBDataValue(replaceValue) : new DBDataValue(objectValue);
        }

        /// <summary>
        /// The replace.
        /// </summary>
        /// <param name="objectValue">
        /// The object value.
        /// </param>
        /// <param name="replaceValue">
        /// The replace value.
        /// </param>
        /// <returns>
        /// The DBDataValue.
        /// </returns>
        public static DBDataValue Replace(object objectValue, object replaceValue)
        {
            return objectValue == null || objectValue == DBNull.Value
                       ? new DBDataValue(replaceValue)
                       : new DBDataValue(objectValue);
        }
    }
}
