using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public static class ScrollViewExtensions
    {
        /// <summary>
        /// Scrolls the view to the vertical offset: a scroll view scrolls; any other view stays.
        /// </summary>
        public static Task ScrollToYAsync(this View view, double y, bool animated)
            => view is ScrollView scrollView ? scrollView.ScrollToAsync(0, y, animated) : Task.CompletedTask;
    }
}
