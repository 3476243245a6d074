/*
 * Publishes the whole numbers of csqRange as strings, with the range minimum as the default.
 */
namespace Liberty.ltyClasses
{
    public static class ltyCSQ
    {
        public static readonly ltyRange<int> csqRange = new ltyRange<int>(Liberty.ltyClasses.ltyCSQ.CSQ_MIN, Liberty.ltyClasses.ltyCSQ.CSQ_MAX);
        private const int CSQ_MAX = 0x10;
        private const int CSQ_MIN = 1;
        /// <summary>
        /// Holds one slot per integer of the inclusive range. csqRange is declared above, so it is
        /// initialized before this field, and the static constructor then fills the slots in order.
        /// </summary>
        private static readonly string[] CSQValues = new string[((csqRange.max - csqRange.min) + 1)];

        static ltyCSQ()
        {
            int index = 0;
            for (int i = csqRange.min; i <= csqRange.max; i++)
            {
                CSQValues[index++] = i.ToString();
            }
        }

        public static string[] GetCSQValues()
        {
            return CSQValues;
        }

        public static string GetDefault()
        {
            return csqRange.min.ToString();
        }
    }
}
