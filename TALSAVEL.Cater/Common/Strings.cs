/*
 * Reports whether text contains a quote, a semicolon, a comment marker or a listed SQL keyword as
 * a whole word, ignoring case. "Select" matches, but "selection" does not.
 */
using System.Text.RegularExpressions;

namespace TALSAVEL.Cater.Common
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// 是否包含SQL敏感字符（引号、分号、注释符或SQL关键字）
        /// </summary>
        public static bool IsSqlFilter(string str)
        {
            return Regex.IsMatch(str, @"'|;|--|/\*|\*/|\b(select|insert|update|delete|drop|exec|execute|truncate|declare|union|alter|create)\b", RegexOptions.IgnoreCase);
        }
    }
}
