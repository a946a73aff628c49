/*
 * Code-behind for the review payment page, whose full-screen layout comes from XAML compiled at
 * build time. The constructor does nothing but load that markup and sets no binding context in
 * code.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Rg.Plugins.Popup.Services;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ReviewPaymentPage : FullScreenBaseContentPage
    {
        public ReviewPaymentPage()
        {
            InitializeComponent();
        }
    }
}
