/*
 * Holds a set of inclusive frequency ranges in hertz and answers whether a given frequency lies
 * outside all of them. The ranges can come from a DataSet table, a DataTable whose rows hold
 * MinFreq and MaxFreq, any collection of pairs, or a built-in default list. Every one of these
 * paths ends in create(ICollection), which copies the ranges and sorts them by start. Instances
 * are made only through these factories, so the range array is set once and not changed
 * afterwards. isWidebandAllowed scans that array on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Liberty.ltyClasses
{
    public class WideToNarrow
    {
        /// <summary>
        /// Column names and table name that the DataTable and DataSet overloads look up. Reading a
        /// column that does not exist throws.
        /// </summary>
        private const string COLUMN_NAME_MIN = "MinFreq";
        private const string COLUMN_NAME_MAX = "MaxFreq";
        private const string TABLE_NAME = "WideToNarrow";

        /// <summary>
        /// Inclusive ranges in hertz: first is the lowest and second the highest frequency. They
        /// are sorted ascending by first and are set only by create(ICollection).
        /// </summary>
        private ltyPair<uint, uint>[] widebandFrequencyRangesToConvert;

        /// <summary>
        /// Private so that every instance comes from a create method and has its range array
        /// filled.
        /// </summary>
        private WideToNarrow()
        {
        }
        /// <summary>
        /// Takes the table named WideToNarrow from the set and passes it on, so the set must
        /// contain that table.
        /// </summary>
        public static WideToNarrow create(DataSet dataSet)
        {
            return create(dataSet.Tables[TABLE_NAME]);
        }
        /// <summary>
        /// Builds one pair per row, MinFreq into first and MaxFreq into second, then leaves copying
        /// and sorting to the collection overload.
        /// </summary>
        public static WideToNarrow create(DataTable table)
        {
            List<ltyPair<uint, uint>> collection = new List<ltyPair<uint, uint>>();

            foreach(DataRow row in table.Rows)
            {
                // Each cell must hold a boxed 64-bit integer, because unboxing to long needs that
                // exact type; a DBNull or Int32 value throws InvalidCastException. The step from
                // long to uint runs unchecked, so only values from 0 to 4294967295 keep their
                // number.
                collection.Add(new ltyPair<uint, uint>()
                {
                    first  = (uint)(long)row[COLUMN_NAME_MIN],
                    second = (uint)(long)row[COLUMN_NAME_MAX]
                });
            }
            return create(collection);
        }
        /// <summary>
        /// Copies the collection into a new array, so later changes to the caller's list do not
        /// reach this instance. An empty collection gives an empty array, and isWidebandAllowed
        /// then returns true for every frequency.
        /// </summary>
        public static WideToNarrow create(ICollection<ltyPair<uint, uint>> collection)
        {
            WideToNarrow ret = new WideToNarrow();
            ret.widebandFrequencyRangesToConvert = new ltyPair<uint, uint>[collection.Count];
            collection.CopyTo(ret.widebandFrequencyRangesToConvert, 0);
            // The comparison returns -1 when x starts lower, 0 when the starts are equal and 1
            // otherwise, which sorts ascending by first. Pairs with equal starts keep no promised
            // order, because Array.Sort is not stable. isWidebandAllowed visits every range, so
            // its answers do not depend on this order.
            Array.Sort
            (
                ret.widebandFrequencyRangesToConvert,
                ((ltyPair<uint, uint> x, ltyPair<uint, uint> y) => x.first >= y.first ? (x.first <= y.first ? 0 : 1) : -1)
            );
            return ret;
        }
        /// <summary>
        /// Builds the built-in range list through create(ICollection). Bounds are inclusive: each
        /// range ends one hertz below a listed value and the next begins one hertz above it, so
        /// those single values fall in no range. For example, 156050000 lies between 156049999 and
        /// 156050001, so isWidebandAllowed(156050000) returns true. Frequencies from 174000001 up
        /// to 450000000, and from 470000000 upward, are also outside every range.
        /// </summary>
        internal static WideToNarrow createDefault()
        {
            return create(new List<ltyPair<uint, uint>>
            {
                new ltyPair<uint, uint>() { first = 150000000, second = 156050000 - 1 },
                new ltyPair<uint, uint>() { first = 156050000 + 1, second = 156175000 - 1 },
                new ltyPair<uint, uint>() { first = 156175000 + 1, second = 156250000 - 1 },
                new ltyPair<uint, uint>() { first = 156250000 + 1, second = 156275000 - 1 },
                new ltyPair<uint, uint>() { first = 156275000 + 1, second = 156300000 - 1 },
                new ltyPair<uint, uint>() { first = 156300000 + 1, second = 156325000 - 1 },
                new ltyPair<uint, uint>() { first = 156325000 + 1, second = 156350000 - 1 },
                new ltyPair<uint, uint>() { first = 156350000 + 1, second = 156375000 - 1 },
                new ltyPair<uint, uint>() { first = 156375000 + 1, second = 156400000 - 1 },
                new ltyPair<uint, uint>() { first = 156400000 + 1, second = 156425000 - 1 },
                new ltyPair<uint, uint>() { first = 156425000 + 1, second = 156450000 - 1 },
                new ltyPair<uint, uint>() { first = 156450000 + 1, second = 156475000 - 1 },
                new ltyPair<uint, uint>() { first = 156475000 + 1, second = 156500000 - 1 },
                new ltyPair<uint, uint>() { first = 156500000 + 1, second = 156525000 - 1 },
                new ltyPair<uint, uint>() { first = 156525000 + 1, second = 156550000 - 1 },
                new ltyPair<uint, uint>() { first = 156550000 + 1, second = 156575000 - 1 },
                new ltyPair<uint, uint>() { first = 156575000 + 1, second = 156600000 - 1 },
                new ltyPair<uint, uint>() { first = 156600000 + 1, second = 156625000 - 1 },
                new ltyPair<uint, uint>() { first = 156625000 + 1, second = 156650000 - 1 },
                new ltyPair<uint, uint>() { first = 156650000 + 1, second = 156675000 - 1 },
                new ltyPair<uint, uint>() { first = 156675000 + 1, second = 156700000 - 1 },
                new ltyPair<uint, uint>() { first = 156700000 + 1, second = 156725000 - 1 },
                new ltyPair<uint, uint>() { first = 156725000 + 1, second = 156800000 - 1 },
                new ltyPair<uint, uint>() { first = 156800000 + 1, second = 156850000 - 1 },
                new ltyPair<uint, uint>() { first = 156850000 + 1, second = 156875000 - 1 },
                new ltyPair<uint, uint>() { first = 156875000 + 1, second = 156900000 - 1 },
                new ltyPair<uint, uint>() { first = 156900000 + 1, second = 156925000 - 1 },
                new ltyPair<uint, uint>() { first = 156925000 + 1, second = 156950000 - 1 },
                new ltyPair<uint, uint>() { first = 156950000 + 1, second = 156975000 - 1 },
                new ltyPair<uint, uint>() { first = 156975000 + 1, second = 156999999 },
                new ltyPair<uint, uint>() { first = 157000000 + 1, second = 157025000 - 1 },
                new ltyPair<uint, uint>() { first = 157025000 + 1, second = 157050000 - 1 },
                new ltyPair<uint, uint>() { first = 157050000 + 1, second = 157075000 - 1 },
                new ltyPair<uint, uint>() { first = 157075000 + 1, second = 157100000 - 1 },
                new ltyPair<uint, uint>() { first = 157100000 + 1, second = 157125000 - 1 },
                new ltyPair<uint, uint>() { first = 157125000 + 1, second = 157150000 - 1 },
                new ltyPair<uint, uint>() { first = 157150000 + 1, second = 157175000 - 1 },
                new ltyPair<uint, uint>() { first = 157175000 + 1, second = 157200000 - 1 },
                new ltyPair<uint, uint>() { first = 157200000 + 1, second = 157225000 - 1 },
                new ltyPair<uint, uint>() { first = 157225000 + 1, second = 157250000 - 1 },
                new ltyPair<uint, uint>() { first = 157250000 + 1, second = 157275000 - 1 },
                new ltyPair<uint, uint>() { first = 157275000 + 1, second = 157300000 - 1 },
                new ltyPair<uint, uint>() { first = 157300000 + 1, second = 157325000 - 1 },
                new ltyPair<uint, uint>() { first = 157325000 + 1, second = 157350000 - 1 },
                new ltyPair<uint, uint>() { first = 157350000 + 1, second = 157375000 - 1 },
                new ltyPair<uint, uint>() { first = 157375000 + 1, second = 157400000 - 1 },
                new ltyPair<uint, uint>() { first = 157400000 + 1, second = 157425000 - 1 },
                new ltyPair<uint, uint>() { first = 157425000 + 1, second = 157770000 - 1 },
                new ltyPair<uint, uint>() { first = 157770000 + 1, second = 157800000 - 1 },
                new ltyPair<uint, uint>() { first = 157800000 + 1, second = 157830000 - 1 },
                new ltyPair<uint, uint>() { first = 157830000 + 1, second = 157860000 - 1 },
                new ltyPair<uint, uint>() { first = 157860000 + 1, second = 157890000 - 1 },
                new ltyPair<uint, uint>() { first = 157890000 + 1, second = 157920000 - 1 },
                new ltyPair<uint, uint>() { first = 157920000 + 1, second = 157950000 - 1 },
                new ltyPair<uint, uint>() { first = 157950000 + 1, second = 157980000 - 1 },
                new ltyPair<uint, uint>() { first = 157980000 + 1, second = 158010000 - 1 },
                new ltyPair<uint, uint>() { first = 158010000 + 1, second = 158040000 - 1 },
                new ltyPair<uint, uint>() { first = 158040000 + 1, second = 158070000 - 1 },
                new ltyPair<uint, uint>() { first = 158070000 + 1, second = 158490000 - 1 },
                new ltyPair<uint, uint>() { first = 158490000 + 1, second = 158520000 - 1 },
                new ltyPair<uint, uint>() { first = 158520000 + 1, second = 158550000 - 1 },
                new ltyPair<uint, uint>() { first = 158550000 + 1, second = 158580000 - 1 },
                new ltyPair<uint, uint>() { first = 158580000 + 1, second = 158610000 - 1 },
                new ltyPair<uint, uint>() { first = 158610000 + 1, second = 158640000 - 1 },
                new ltyPair<uint, uint>() { first = 158640000 + 1, second = 158670000 - 1 },
                new ltyPair<uint, uint>() { first = 158670000 + 1, second = 174000000 },
                new ltyPair<uint, uint>() { first = 450000000+1, second = 459050000 - 1 },
                new ltyPair<uint, uint>() { first = 459050000+1, second = 459075000 - 1 },
                new ltyPair<uint, uint>() { first = 459075000+1, second = 459100000 - 1 },
                new ltyPair<uint, uint>() { first = 459100000+1, second = 459125000 - 1 },
                new ltyPair<uint, uint>() { first = 459125000+1, second = 459150000 - 1 },
                new ltyPair<uint, uint>() { first = 459150000+1, second = 459175000 - 1 },
                new ltyPair<uint, uint>() { first = 459175000+1, second = 459200000 - 1 },
                new ltyPair<uint, uint>() { first = 459200000+1, second = 459225000 - 1 },
                new ltyPair<uint, uint>() { first = 459225000+1, second = 459250000 - 1 },
                new ltyPair<uint, uint>() { first = 459250000+1, second = 459275000 - 1 },
                new ltyPair<uint, uint>() { first = 459275000+1, second = 459300000 - 1 },
                new ltyPair<uint, uint>() { first = 459300000+1, second = 459325000 - 1 },
                new ltyPair<uint, uint>() { first = 459325000+1, second = 459350000 - 1 },
                new ltyPair<uint, uint>() { first = 459350000+1, second = 459375000 - 1 },
                new ltyPair<uint, uint>() { first = 459375000+1, second = 459400000 - 1 },
                new ltyPair<uint, uint>() { first = 459400000+1, second = 459425000 - 1 },
                new ltyPair<uint, uint>() { first = 459425000+1, second = 459450000 - 1 },
                new ltyPair<uint, uint>() { first = 459450000+1, second = 459475000 - 1 },
                new ltyPair<uint, uint>() { first = 459475000+1, second = 459500000 - 1 },
                new ltyPair<uint, uint>() { first = 459500000+1, second = 459525000 - 1 },
                new ltyPair<uint, uint>() { first = 459525000+1, second = 459550000 - 1 },
                new ltyPair<uint, uint>() { first = 459550000+1, second = 459575000 - 1 },
                new ltyPair<uint, uint>() { first = 459575000+1, second = 459600000 - 1 },
                new ltyPair<uint, uint>() { first = 459600000+1, second = 459625000 - 1 },
                new ltyPair<uint, uint>() { first = 459625000+1, second = 459650000 - 1 },
                new ltyPair<uint, uint>() { first = 459650000+1, second = 470000000 - 1 },
            });
        }

        /// <summary>
        /// Returns false as soon as the frequency lies inside any range, both ends included, and
        /// true when it lies in none. With the default list, 156100000 is inside
        /// 156050001..156174999, so the result is false; 200000000 matches no range, so the result
        /// is true. The scan is linear over all ranges on every call.
        /// </summary>
        public bool isWidebandAllowed(uint frequencyInHertz)
        {
            foreach(ltyPair<uint, uint> pair in widebandFrequencyRangesToConvert)
            {
                if(pair.first <= frequencyInHertz && pair.second >= frequencyInHertz)
                    return false;
            }
            return true;
        }
    }
}
