/*
 * Escapes text for a single-quoted LIKE pattern in the search forms' row filters.
 */
using System.Text;

namespace WELSAVO.KouekiZaimu6.Search
{
    internal static class RowFilterText
    {
        public static string EscapeLike(string value)
        {
            var sb = new StringBuilder();
            // Null gives an empty result.
            foreach (var c in value ?? "")
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    // Bracketing makes these characters literal: "50%" becomes "50[%]".
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    // Doubling keeps the literal closed: "O'Neil" becomes "O''Neil".
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
