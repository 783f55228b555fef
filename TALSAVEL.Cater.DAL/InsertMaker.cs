/*
 * Collects column names and rendered values in two parallel StringMakers and joins them into the
 * column-and-values part of an insert statement.
 */
using System;
using System.Text;

namespace TALSAVEL.Cater.DAL
{
    public class InsertMaker : BaseMaker
    {
        /// <summary>
        /// Every add overload appends to fields and values together, so the nth name pairs with the
        /// nth value. An instance keeps accumulating, so each statement needs a fresh one.
        /// </summary>
        StringMaker fields = new StringMaker();
        StringMaker values = new StringMaker();

        /// <summary>
        /// The overloads differ only in which Str overload renders the value.
        /// </summary>
        public override IMaker add(string key, string value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, long value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, int value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, bool value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, float value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, double value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, DateTime value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        /// <summary>
        /// Produces (names) values (rendered values) with no table name or leading space; the
        /// caller puts insert into and the table in front.
        /// </summary>
        public override string getMakerString()
        {
            return "(" + fields.GetString() + ") values (" + values.GetString() + ")";
        }
    }
}
