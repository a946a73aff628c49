using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// A bank account's details (BankProductDetailViewModel's screen, named by no file of the tree:
    /// its bound name, balance, number and settings button). A route opens it, so it binds its view
    /// model from the app's container as it is made.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BankProductDetailPage : BaseContentPage
    {
        public BankProductDetailPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
