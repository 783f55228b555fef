/*
 * Abstract base for builders that collect column/value pairs through the add overloads and render
 * them as SQL text through getMakerString. The protected Str helpers turn each supported value
 * type into a SQL literal for subclasses to use.
 */
using System;
using System.Globalization;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 基础SQL拼接语句
    /// </summary>
    public abstract class BaseMaker : IMaker
    {
        #region IMaker 成员

        public abstract IMaker add(string key, string value);

        public abstract IMaker add(string key, long value);

        public abstract IMaker add(string key, int value);

        public abstract IMaker add(string key, bool value);

        public abstract IMaker add(string key, float value);

        public abstract IMaker add(string key, double value);


        public abstract IMaker add(string key, DateTime value);


        #endregion

        public abstract string getMakerString();

        #region 内部处理函数

        protected string Str(String s)
        {
            // A null string becomes '' because concatenating null adds nothing. Embedded quotes
            // are doubled, so O'Brien renders as 'O''Brien'.
            return "'" + (s == null ? s : s.Replace("'", "''")) + "'";
        }

        protected string Str(Boolean b)
        {
            // Booleans are written as 1 or 0, never as true or false.
            return (b ? 1 : 0).ToString();
        }

        protected string Str(int i)
        {
            return i.ToString();
        }

        protected string Str(long l)
        {
            return l.ToString();
        }

        /// <summary>
        /// Uses the invariant culture, so the decimal separator is always a point.
        /// </summary>
        protected string Str(float f)
        {
            return f.ToString(CultureInfo.InvariantCulture);
        }

        protected string Str(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        protected string Str(DateTime d)
        {
            // The "s" format gives the sortable yyyy-MM-ddTHH:mm:ss form inside quotes, with no
            // fractional seconds or time zone.
            return "'" + d.ToString("s") + "'";
        }
        #endregion
    }
}
