/*
 * Code-behind for a XAML page on FullScreenBaseContentPage, named through the alias so that the
 * UIControls.Pages type is the one used.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FullScreenBaseContentPage = Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestTransactionDetailsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// The base constructor runs first, and then InitializeComponent builds the controls
        /// declared in the page's markup.
        /// </summary>
        public InvestTransactionDetailsPage() : base() => InitializeComponent();
    }
}
