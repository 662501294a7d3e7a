/*
 * Attaches a display label to each enum field and reads it back by reflection, either from an enum
 * value or from a type plus field name; LabeledEnumExtensions exposes the value form as an
 * extension method.
 */
using System;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 列挙型のラベル情報クラス
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class LabeledEnumAttribute : Attribute
    {
        private string label;
        public LabeledEnumAttribute(string label)
        {
            this.label = label;
        }

        //メタデータアイテムを取得
        public static string GetLabel(Enum value)
        {
            //valに列挙値の値が入ってきて、リフレクションで型情報を取る
            var type = value.GetType();
            var name = Enum.GetName(type, value);
            // Indexing [0] needs the field to carry the attribute; a field without one throws
            // IndexOutOfRangeException.
            return ((LabeledEnumAttribute[])type.GetField(name).GetCustomAttributes(typeof(LabeledEnumAttribute), false))[0].label;
        }

        public static string GetLabel(Type value, string stName)
        {
            // stName must name an existing field of the type.
            return ((LabeledEnumAttribute[])value.GetField(stName).GetCustomAttributes(typeof(LabeledEnumAttribute), false))[0].label;
        }
    }
    /// <summary>
    /// 列挙型のラベル取得拡張
    /// </summary>
    public static class LabeledEnumExtensions
    {
        /// <summary>
        /// 列挙値のラベルを取得
        /// </summary>
        public static string GetLabel(this Enum value)
        {
            return LabeledEnumAttribute.GetLabel(value);
        }
    }
}
