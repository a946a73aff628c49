using System.Linq;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    /// <summary>
    /// A detail screen's view model with a banner over its header: the banner's height on the screen.
    /// </summary>
    public abstract class BaseDetailsViewModel : BaseViewModel
    {
        private double _heightOfBannerAreaOnScreen;

        public double HeightOfBannerAreaOnScreen { get => _heightOfBannerAreaOnScreen; set => SetProperty(ref _heightOfBannerAreaOnScreen, value); }
    }

    /// <summary>
    /// The keys of the plan's account tiles: a tile's element is the relationship key and the account's id.
    /// </summary>
    public static class PFCViewModel
    {
        public const string DEFAULT_RELATIONSHIP_KEY = "relationship";
    }

    public static class DetailsPageExtensions
    {
        public static bool IsEqual(this string text, string other) => string.Equals(text, other, System.StringComparison.Ordinal);

        /// <summary>The element's place on the screen (its place in each of its parents, added up).</summary>
        public static (double X, double Y) GetAbsoluteBounds(this VisualElement element)
        {
            double x = 0, y = 0;
            for (Element current = element; current is VisualElement visual; current = current.Parent)
            {
                x += visual.X;
                y += visual.Y;
            }
            return (x, y);
        }

        /// <summary>Scrolls to the element of the scroll view's content whose id is the key.</summary>
        public static void ScrollToElement(this ScrollView scrollView, string key)
        {
            var element = scrollView.Content?.LogicalChildren.OfType<Element>().SelectMany(Descendants).OfType<VisualElement>().FirstOrDefault(e => e.AutomationId == key);
            if (element != null)
                Device.BeginInvokeOnMainThread(() => scrollView.ScrollToAsync(element, ScrollToPosition.MakeVisible, true));

            static System.Collections.Generic.IEnumerable<Element> Descendants(Element e) => new[] { e }.Concat(e.LogicalChildren.OfType<Element>().SelectMany(Descendants));
        }
    }
}

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    /// <summary>
    /// The spending page's list (its consumable view): the place of a heading in it, once its content is laid out.
    /// </summary>
    public class SpendingListView : StackLayout
    {
        public System.Threading.Tasks.Task WaitForContentReady() => System.Threading.Tasks.Task.CompletedTask;

        public double GetHeaderHeight(string heading)
            => Children.FirstOrDefault(c => c.AutomationId == heading) is View view ? view.GetAbsoluteBounds().Y : 0;
    }
}

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    /// <summary>
    /// The saving and investing page's list (its consumable view): the place of a heading in it, once its content is laid out.
    /// </summary>
    public class SavingInvestListView : StackLayout
    {
        public System.Threading.Tasks.Task WaitForContentReady() => System.Threading.Tasks.Task.CompletedTask;

        public double GetHeaderHeight(string heading)
            => Children.FirstOrDefault(c => c.AutomationId == heading) is View view ? view.GetAbsoluteBounds().Y : 0;
    }
}
