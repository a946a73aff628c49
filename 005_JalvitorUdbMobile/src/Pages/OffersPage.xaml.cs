using Jalvitor.Udb.Mobile.UIControls.Pages;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class OffersPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the page from its XAML. Named elements are usable only after this call.
        /// </summary>
        public OffersPage()
        {
            InitializeComponent();
        }
    }
}
