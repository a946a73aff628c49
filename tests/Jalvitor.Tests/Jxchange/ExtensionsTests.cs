/*
 * Checks a few small helpers: RemoveAll and ForEach extension methods on collections and
 * sequences, and ascending and descending comparers. It also covers reading an attribute off an
 * enum type and converting DateTime to and from Unix seconds. Each test builds its own data and
 * touches no shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Extensions;
using Jalvitor.Integration.Core;
using Jalvitor.Integration.Core.Attributes;
using Jalvitor.Integration.Core.Extensions;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    public class CollectionAndEnumerableExtensionsTests
    {
        [Fact]
        public void RemoveAll_removes_every_match_including_repeats()
        {
            // Three 2s, two of them adjacent; removing by index while moving forward would skip
            // the second of the pair.
            ICollection<int> values = new List<int> { 1, 2, 2, 3, 4, 2 };

            values.RemoveAll(v => v == 2);

            Assert.Equal(new[] { 1, 3, 4 }, values);
        }

        [Fact]
        public void RemoveAll_works_on_a_collection_whose_enumerator_breaks_on_change()
        {
            // A HashSet's enumerator throws InvalidOperationException if the set changes during
            // enumeration, so RemoveAll has to finish enumerating before it removes anything.
            ICollection<string> values = new HashSet<string> { "a", "bb", "ccc", "dd" };

            values.RemoveAll(v => v.Length == 2);

            // Sorted before comparing, because a HashSet gives no order.
            Assert.Equal(new[] { "a", "ccc" }, values.OrderBy(v => v));
        }

        [Fact]
        public void RemoveAll_and_ForEach_ignore_null_arguments()
        {
            ICollection<int> none = null;
            // Calling the extension on a null collection must not throw.
            none.RemoveAll(v => true);
            var values = new List<int> { 1 };
            ((ICollection<int>)values).RemoveAll(null);
            Assert.Single(values);

            IEnumerable<int> nothing = null;
            var calls = 0;
            // A null sequence runs the action zero times and does not throw.
            nothing.ForEach(v => calls++);
            ((IEnumerable<int>)values).ForEach(null);
            Assert.Equal(0, calls);
        }

        [Fact]
        public void ForEach_passes_items_in_enumeration_order()
        {
            var seen = new List<int>();

            // Called as a static method, with seen.Add as the action.
            EnumerableExtensions.ForEach(Enumerable.Range(1, 4), seen.Add);

            Assert.Equal(new[] { 1, 2, 3, 4 }, seen);
        }
    }

    public class DataTypeHelperTests
    {
        /// <summary>
        /// The attribute sits on the enum type, not on its member One; Plain carries none.
        /// </summary>
        [CodeValue("M", "Marked")]
        private enum Marked { One }

        private enum Plain { One }

        [Fact]
        public void Comparers_order_ascending_and_descending()
        {
            var values = new List<int> { 3, 1, 2 };

            // DescendingComparer turns 3,1,2 into 3,2,1, and AscendingComparer turns it back into
            // 1,2,3.
            values.Sort(new ComparableExtensions.DescendingComparer<int>());
            Assert.Equal(new[] { 3, 2, 1 }, values);

            values.Sort(new ComparableExtensions.AscendingComparer<int>());
            Assert.Equal(new[] { 1, 2, 3 }, values);
        }

        [Fact]
        public void GetAttribute_reads_the_enum_type_attribute_or_gives_null()
        {
            Assert.NotNull(Marked.One.GetAttribute<CodeValueAttribute>());
            Assert.Null(Plain.One.GetAttribute<CodeValueAttribute>());
        }

        [Fact]
        public void Timestamps_are_unix_seconds_of_the_local_clock()
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // The Unix epoch in UTC gives 0, and 0 converts back to the epoch expressed as local
            // time.
            Assert.Equal(0L, epoch.ToTimestamp());
            Assert.Equal(epoch.ToLocalTime(), 0L.FromTimestamp());

            var local = new DateTime(2024, 3, 5, 10, 30, 15, DateTimeKind.Local);
            Assert.Equal(local, local.ToTimestamp().FromTimestamp());
            // A local time round-trips exactly, and an Unspecified kind gives the same seconds as
            // Local.
            Assert.Equal(local.ToTimestamp(), DateTime.SpecifyKind(local, DateTimeKind.Unspecified).ToTimestamp());
        }
    }
}
