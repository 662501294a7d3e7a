using System;

namespace WELSAVO.DB
{
    /// <summary>
    /// The database data value.
    /// </summary>
    public struct DBDataValue
    {
        /// <summary>
        /// The _ value.
        /// </summary>
        private object _Value;

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public object Value
        {
            get
            {
                return this._Value ?? DBNull.Value;
            }

            set
            {
                this._Value = value ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DBDataValue"/> struct.
        /// </summary>
        /// <param name="objectValue">
        /// The object value.
        /// </param>
        public DBDataValue(object objectValue)
        {
            this._Value = objectValue ?? DBNull.Value;
        }

        /// <summary>
        /// The change type.
        /// </summary>
        /// <param name="conversionType">
        /// The conversion type.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ChangeType(Type conversionType)
        {
            if (this.Value.GetType().Equals(conversionType))
            {
                return this.Value;
            }

            if (this.IsDBNull())
            {
                if (conversionType.Equals(typeof(int)))
                {
                    return 0;
                }

                if (conversionType.Equals(typeof(short)))
                {
                    return (short)0;
                }

                if (conversionType.Equals(typeof(long)))
                {
                    return 0L;
                }

                if (conversionType.Equals(typeof(decimal)))
                {
                    return 0M;
                }

                if (conversionType.Equals(typeof(float)))
                {
                    return 0F;
                }

                if (conversionType.Equals(typeof(double)))
                {
                    return 0D;
                }

                if (conversionType.Equals(typeof(byte)))
                {
                    return (byte)0;
                }

                if (conversionType.Equals(typeof(string)))
                {
                    return string.Empty;
                }

                if (conversionType.Equals(typeof(char)))
                {
                    return ' ';
                }

                if (conversionType.Equals(typeof(DateTime)))
                {
                    return DateTime.MinValue;
                }

                if (conversionType.Equals(typeof(bool)))
                {
                    return false;
                }
            }

            return Convert.ChangeType(this.Value, conversionType);
        }

        /// <summary>
        /// Performs the type conversion of this object to type Int32.
        /// </summary>
        /// <returns>
        /// An <see cref="int"/>.
        /// </returns>
        public int ToInt32()
        {
            return (int)this.ChangeType(typeof(int));
        }

        /// <summary>
        /// Performs the type conversion of this object to type Int16.
        /// </summary>
        /// <returns>
        /// A <see cref="short"/>.
        /// </returns>
        public short ToInt16()
        {
            return (short)this.ChangeType(typeof(short));
        }

        /// <summary>
        /// Performs the type conversion of this object to type Int64.
        /// </summary>
        /// <returns>
        /// A <see cref="long"/>.
        /// </returns>
        public long ToInt64()
        {
            return (long)this.ChangeType(typeof(long));
        }

        /// <summary>
        /// Performs the type conversion of this object to type Decimal.
        /// </summary>
        /// <returns>
        /// A <see cref="decimal"/>.
        /// </returns>
        public decimal ToDecimal()
        {
            return (decimal)this.ChangeType(typeof(decimal));
        }

        /// <summary>
        /// Performs the type conversion of this object to type Single.
        /// </summary>
        /// <returns>
        /// A <see cref="float"/>.
        /// </returns>
        public float ToSingle()
        {
            return (float)this.ChangeType(typeof(float));
        }

        /// <summary>
        /// Performs the type conversion of this object to type Double.
        /// </summary>
        /// <returns>
        /// A <see cref="double"/>.
        /// </returns>
        public double ToDouble()
        {
            return (double)this.ChangeType(typeof(double));
        }

        /// <summary>
        /// Performs the type conversion of this object to type Byte.
        /// </summary>
        /// <returns>
        /// A <see cref="byte"/>.
        /// </returns>
        public byte ToByte()
        {
            return (byte)this.ChangeType(typeof(byte));
        }

        /// <summary>
        /// Performs the type conversion of this object to type String.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public new string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Performs the type conversion of this object to type Char.
        /// </summary>
        /// <returns>
        /// A <see cref="char"/>.
        /// </returns>
        public char ToChar()
        {
            return (char)this.ChangeType(typeof(char));
        }

        /// <summary>
        /// Performs the type conversion of this object to type DateTime.
        /// </summary>
        /// <returns>
        /// A <see cref="DateTime"/>.
        /// </returns>
        public DateTime ToDateTime()
        {
            return (DateTime)this.ChangeType(typeof(DateTime));
        }

        /// <summary>
        /// Performs the type conversion of this object to type Boolean.
        /// </summary>
        /// <returns>
        /// A <see cref="bool"/>.
        /// </returns>
        public bool ToBoolean()
        {
            return (bool)this.ChangeType(typeof(bool));
        }

        /// <summary>
        /// The is db null.
        /// </summary>
        /// <returns>
        /// True if value is DBNull
        /// </returns>
        public bool IsDBNull()
        {
            return this.Value == DBNull.Value;
        }

        /// <summary>
        /// The nz.
        /// </summary>
        /// <param name="replaceValue">
        /// The replace value.
        /// </param>
        /// <returns>
        /// The <see cref="DBDataValue"/>.
        /// </returns>
        public DBDataValue Nz(object replaceValue)
        {
            return this.IsDBNull() ? new DBDataValue(replaceValue) : new DBDataValue(this.Value);
        }
    }
}
