/*
 * Defines small generic holders for two or three values of independent types, each with a settable
 * property. The parameterless constructors leave every member at its type's default value.
 */
using System.Management;

namespace Liberty.ltyClasses
{
    public class ltyPair<F, S>
    {
        public ltyPair()
        {
        }

        public ltyPair(F first, S second)
        {
            this.first = first;
            this.second = second;
        }

        public F first { get; set; }
        public S second { get; set; }

    }

    public class ltyTriple<F, S, T>
    {
        public ltyTriple()
        {
        }

        public ltyTriple(F first, S second, T third)
        {
            this.first = first;
            this.second = second;
            this.third = third;
        }

        public F first { get; set; }
        public S second { get; set; }
        public T third { get; set; }
    }    
}
