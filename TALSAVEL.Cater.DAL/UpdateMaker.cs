/*
 * Accumulates name=value assignments for the set clause of an update statement in one StringMaker.
 */
using System;
using System.Text;

namespace TALSAVEL.Cater.DAL
{
    public class UpdateMaker : BaseMaker
    {
        private StringMaker keyValues = new StringMaker();

        /// <summary>
        /// Each overload appends the key, an equals sign and the Str rendering of the value as one
        /// entry; they differ only in the Str overload used.
        /// </summary>
        public override IMaker add(string key, string value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, long value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, int value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, bool value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, float value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, double value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, DateTime value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        /// <summary>
        /// Returns only the joined assignments, so the caller writes update, set and the where
        /// clause.
        /// </summary>
        public override string getMakerString()
        {
            return keyValues.GetString();
        }
    }
}
