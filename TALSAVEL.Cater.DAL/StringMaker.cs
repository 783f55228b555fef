/*
 * Builds a comma-separated string: each piece after the first is appended after a comma, and
 * GetString returns the text so far.
 */
using System;

namespace TALSAVEL.Cater.DAL
{
    class StringMaker
    {
        private string value = "";

        internal void add(string s)
        {
            if (value.Equals(""))
            {
                value = s;
            }
            else
            {
                value = value + "," + s;
            }
        }

        internal string GetString()
        {
            return value;
        }
    }
}
