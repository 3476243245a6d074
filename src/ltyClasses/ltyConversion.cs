/*
 * Helpers that turn user-facing values into booleans and render number ranges, objects and numeric
 * collections as single display strings. Every joining helper walks its input in order and puts
 * its separator only between items, never before the first one, so an empty input yields an empty
 * body. The range and object helpers join with " or ", and the aggregate overloads take the
 * separator from the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Liberty.ltyClasses
{
    class ltyConversion
    {
        /// <summary>
        /// The check ignores case because the value is lowercased first, so "Yes" and "ON" both
        /// give true. An empty string counts as false, and any other word throws ArgumentException
        /// with the value in the message.
        /// </summary>
        public static bool convertToBoolean(string  value)
        {
            switch (value.ToLower())
            {
                case "true":
                case "t":
                case "yes":
                case "y":
                case "on":
                case "1":
                case "enabled":
                    return true;
                case "false":
                case "f":
                case "no":
                case "n":
                case "off":
                case "0":
                case "disabled":
                case "":
                    return false;
                default:
                    throw new ArgumentException("Cannot convert '"+value+"' to boolean.");
            }
        }
        /// <summary>
        /// The array is read as flat min/max pairs, stepping two at a time, so it must have an even
        /// length; for example {100, 200, 300, 400} gives "[100 to 200] or [300 to 400]".
        /// </summary>
        public static string rangesToString(Int64[] frequencyRanges)
        {
            StringBuilder retVal = new StringBuilder();
            for (Int32 index = 0; index < frequencyRanges.Length; index = index + 2)
            {
                if (index != 0)
                {
                    retVal.Append(" or ");
                }
                retVal.AppendFormat("[{0} to {1}]", frequencyRanges[index], frequencyRanges[index+1]);
            }
            return retVal.ToString();
        }

        /// <summary>
        /// Gives the same "[min to max]" text as the flat-array overload, but takes one ltyRange
        /// element per range.
        /// </summary>
        public static string rangesToString<T>(ltyRange<T>[] frequencyRanges) where T : IComparable<T>
        {
            StringBuilder retVal = new StringBuilder();
            for (Int32 index = 0; index < frequencyRanges.Length; ++index)
            {
                if (index != 0)
                {
                    retVal.Append(" or ");
                }
                retVal.AppendFormat("[{0} to {1}]", frequencyRanges[index].min, frequencyRanges[index].max);
            }
            return retVal.ToString();
        }
        public static string rangesToString<T, U>(ltyRange<T, U>[] frequencyRanges) where T : IComparable<T>
        {
            StringBuilder retVal = new StringBuilder();
            for (Int32 index = 0; index < frequencyRanges.Length; ++index)
            {
                if (index != 0)
                {
                    retVal.Append(" or ");
                }
                retVal.AppendFormat("[{0} to {1}]", frequencyRanges[index].min, frequencyRanges[index].max);
            }
            return retVal.ToString();
        }
        /// <summary>
        /// Joins each object's ToString text with " or ", for example {"A", "B"} gives "A or B".
        /// </summary>
        public static string forEachToString(Object[] objects)
        {
            StringBuilder retVal = new StringBuilder();
            for (Int32 index = 0; index < objects.Length; ++index)
            {
                if (index != 0)
                {
                    retVal.Append(" or ");
                }
                retVal.AppendFormat(objects[index].ToString());
            }
            return retVal.ToString();
        }

        /// <summary>
        /// Each value is written with one decimal place inside square brackets, so {1, 2.5} gives
        /// "[ 1.0 or 2.5 ]" and an empty array gives "[  ]".
        /// </summary>
        public static string setToString(double[] values)
        {
            StringBuilder retVal = new StringBuilder("[ ");
            for (Int32 index = 0; index < values.Length; ++index)
            {
                if (index != 0)
                {
                    retVal.Append(" or ");
                }
                retVal.AppendFormat("{0:0.0}", values[index]);
            }
            retVal.Append(" ]");
            return retVal.ToString();
        }

        /// <summary>
        /// Aggregates strings.
        /// </summary>
        /// <param name="separator">Separator between aggregated values.</param>
        /// <param name="values">The strings to aggregate.</param>
        /// <returns>The aggregated values.</returns>
        public static string aggregate(string separator, ICollection<string> values)
        {
            StringBuilder builder = new StringBuilder();
            // The index only tells the first item apart from the rest, so the separator goes
            // between values; "a","b","c" with ", " gives "a, b, c".
            int           index   = 0;
            foreach (string value in values)
            {
                if (0 != index)
                {
                    builder.Append(separator);
                }
                builder.Append(value);
                ++index;
            }
            return builder.ToString();
        }

        /// <summary>
        /// Aggregates and formats a collection of doubles.
        /// </summary>
        /// <param name="separator">Separator between aggregated values.</param>
        /// <param name="values">The values to aggregate.</param>
        /// <param name="format">Numeric format specifier passed to value's ToString method.</param>
        /// <returns>The aggregated values.</returns>
        public static string aggregate(string separator, ICollection<double> values, string format)
        {
            StringBuilder builder = new StringBuilder();
            int index = 0;
            foreach (double value in values)
            {
                if (0 != index)
                {
                    builder.Append(separator);
                }
                // The format string goes straight to double.ToString, so "F1" turns 2 into "2.0".
                builder.Append(value.ToString(format));
                ++index;
            }
            return builder.ToString();
        }
        /// <summary>
        /// Same as the double overload, with each int formatted by the given specifier.
        /// </summary>
        public static string aggregate(string separator, ICollection<int> values, string format)
        {
            StringBuilder builder = new StringBuilder();
            int index = 0;
            foreach (int value in values)
            {
                if (0 != index)
                {
                    builder.Append(separator);
                }
                builder.Append(value.ToString(format));
                ++index;
            }
            return builder.ToString();
        }

        /// <summary>
        /// The result has the same length and order as the source, and a null element throws when
        /// ToString is called on it.
        /// </summary>
        public static string[] objectArrayToStringArray(object[] source)
        {
            string[] returnValue = new string[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                returnValue[i] = source[i].ToString();
            }
            return returnValue;
        }
    }
}
