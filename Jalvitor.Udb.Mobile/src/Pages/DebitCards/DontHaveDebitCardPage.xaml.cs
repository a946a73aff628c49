using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    /// <summary>
    /// A card request's popup telling why it goes no further (DontHaveDebitCardViewModel): its message and a close button.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DontHaveDebitCardPage : FullScreenBaseContentPage
    {
        public DontHaveDebitCardPage()
        {
            InitializeComponent();
        }
    }
}
