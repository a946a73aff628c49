using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.RIA.Details
{
    /// <summary>
    /// An RIA account's details (ProductAccountDetailViewModel): its title, its advisor firm, its
    /// advisor, its value and its cash.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ProductAccountDetailPage : FullScreenBaseContentPage
    {
        public ProductAccountDetailPage() : base()
        {
            InitializeComponent();
        }
    }
}
