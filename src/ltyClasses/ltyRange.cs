/*
 * Models an inclusive range of comparable values, optionally carrying a data payload, plus long
 * and double variants whose contains also requires a multiple of step. iterate and toList walk the
 * range with a function the caller supplies, never with step.
 */
using System;
using System.Collections.Generic;

namespace Liberty.ltyClasses
{
    public delegate T3 iterDelegate<T3>(T3 value);
    public class ltyRange<T> where T: IComparable<T>
    {
        
        public T min {get;set;}
        public T max { get; set; }
        
        public ltyRange() { }

        public ltyRange(T min, T max)
        {
            
            this.min = min;
            this.max = max;
        }
        public virtual bool contains(T value)
        {
            // Both ends are inclusive: for [1, 5], contains(1) and contains(5) are true and
            // contains(6) is false.
            return min.CompareTo(value) <= 0 && max.CompareTo(value) >= 0;
        }
        public override string ToString()
        {
            return String.Format("[{0}, {1}]", min.ToString(), max.ToString());
        }
        /// <summary>
        /// min is always yielded first, even when it exceeds max; each later value is del applied
        /// to the previous one, and the loop ends only once del returns a value above max, so del
        /// must eventually pass max.
        /// </summary>
        public IEnumerable<T> iterate(iterDelegate<T> del)
        {
            yield return min;
            T value = del(min);
            while (max.CompareTo(value) >= 0)
            {
                yield return value;
                value = del(value);
            }
        }
        public IEnumerable<T> toList(iterDelegate<T> del)
        {
            List<T> list = new List<T>();
            foreach (T t in iterate(del))
            {
                list.Add(t);
            }
            return list;
        }
    }

    public class ltyRange<T,P> : ltyRange<T> where T: IComparable<T>
    {
        public P data { get; set;}


        public ltyRange(T min, T max, P data):
        base(min, max)
        {
            this.data = data;
        }
    }
    
    public class ltySteppedRange : ltyRange<long>
    {
        public long step { get; set; }

        public ltySteppedRange(long min, long max, long step) : base(min, max) { this.step = step; }

        public override bool contains(long value)
        {
            // Multiples are counted from zero, not from min: [5, 20] with step 10 contains 10 and
            // 20 but not 5 or 15; a step of zero throws DivideByZeroException.
            return base.contains(value) && value % step == 0;
        }
        public override string ToString()
        {
            return String.Format("[{0}, {1}] in multiples of {2}", min.ToString(), max.ToString(), step.ToString());
        }
    }
    public class ltySteppedRangeDouble : ltyRange<double>
    {
        public double step { get; set; }

        public ltySteppedRangeDouble(double min, double max, double step)
            : base(min, max) { this.step = step; }

        public override bool contains(double value)
        {
            return base.contains(value) && value % step == 0;
        }
        public override string ToString()
        {
            return String.Format("[{0}, {1}] in multiples of {2}", min.ToString(), max.ToString(), step.ToString());
        }
    }
}
