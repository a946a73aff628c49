// Stand-in for DIPS.Xamarin.UI's collection extension GetFirst (package not served here): only the member this app calls.
using System.Collections.Generic;
using System.Linq;

namespace DIPS.Xamarin.UI.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// The first item of the collection, or the default value (null for a class) when it is empty.
        /// </summary>
        public static T GetFirst<T>(this IEnumerable<T> source) => source.FirstOrDefault();
    }
}
