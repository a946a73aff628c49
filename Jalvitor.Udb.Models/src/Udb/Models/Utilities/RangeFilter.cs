/*
 * Holds a minimum and a maximum of any type T; nothing checks that Min is not above Max.
 */
namespace Jalvitor.Udb.Models.Utilities
{
    public sealed class RangeFilter<T>
    {
        public RangeFilter() { }

        public RangeFilter(T min, T max)
        {
            Min = min;
            Max = max;
        }
        
        public T Min { get; set; }
        public T Max { get; set; }
    }
}
