using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    /// <summary>
    /// The debit card screens' exit dialog (ExitDebitCardsViewModel): its message, confirm and close buttons.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ExitDebitCardsPage : FullScreenBaseContentPage
    {
        public ExitDebitCardsPage()
        {
            InitializeComponent();
        }
    }
}
