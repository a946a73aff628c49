/*
 * Provides two IComparer implementations for IComparable types: ascending returns x.CompareTo(y),
 * and descending swaps the arguments, so Compare(1, 2) is positive and 2 sorts first.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Integration.Core.Extensions
{
    public static class ComparableExtensions
    {
        public sealed class DescendingComparer<T> : IComparer<T> where T : IComparable<T>
        {
            public int Compare(T x, T y)
            {
                return y.CompareTo(x);
            }
        }

        public sealed class AscendingComparer<T> : IComparer<T> where T : IComparable<T>
        {
            public int Compare(T x, T y)
            {
                return x.CompareTo(y);
            }
        }
    }
}
