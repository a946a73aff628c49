using UIKit;

namespace Jalvitor.Udb.Mobile.CommonExtensions
{
    /// <summary>
    /// Helpers over native views.
    /// </summary>
    public static partial class CommonExtensions
    {
        /// <summary>
        /// The view itself or the first of its subviews, depth first, that is a T; null when none is.
        /// </summary>
        public static T TryFind<T>(this UIView view) where T : UIView
        {
            if (view is null)
                return null;

            if (view is T found)
                return found;

            foreach (var subview in view.Subviews)
            {
                var result = subview.TryFind<T>();

                if (result is not null)
                    return result;
            }

            return null;
        }
    }
}
