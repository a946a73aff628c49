using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// Finding a behavior a view already holds.
    /// </summary>
    public static class BehaviorExtensions
    {
        /// <summary>The first behavior of the given type, or null when the view holds none.</summary>
        public static T GetBehaviour<T>(this IList<Behavior> behaviors) where T : Behavior =>
            behaviors.OfType<T>().FirstOrDefault();
    }
}
