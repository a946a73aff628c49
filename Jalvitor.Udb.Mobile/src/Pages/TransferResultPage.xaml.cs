using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The result of an account's verification or transfer (TransferResultViewModel).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TransferResultPage : FullScreenBaseContentPage
    {
        public TransferResultPage()
        {
            InitializeComponent();
        }
    }
}
