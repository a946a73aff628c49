using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    /// <summary>
    /// The pay screen of an existing payee (PayUsingExistingRecipientViewModel).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PayUsingExistingRecipientPage : FullScreenBaseContentPage
    {
        public PayUsingExistingRecipientPage()
        {
            InitializeComponent();
        }
    }
}
