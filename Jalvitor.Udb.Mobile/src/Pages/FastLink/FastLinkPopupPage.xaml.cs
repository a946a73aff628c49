using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.FastLink
{
    /// <summary>The bank linking's popup in its plainest form (FastLinkPopupViewModel): its loading indicator.</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FastLinkPopupPage : ContentPage
    {
        public FastLinkPopupPage()
        {
            InitializeComponent();
        }
    }
}
