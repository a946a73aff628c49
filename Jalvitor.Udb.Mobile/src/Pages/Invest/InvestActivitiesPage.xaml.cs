using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    /// <summary>
    /// The invest account's activity (PageKeys.InvestActivitiesPage), bound to
    /// InvestTransactionsViewModel: its transactions and their search.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestActivitiesPage : FullScreenBaseContentPage
    {
        public InvestActivitiesPage() : base()
        {
            InitializeComponent();
        }
    }
}
