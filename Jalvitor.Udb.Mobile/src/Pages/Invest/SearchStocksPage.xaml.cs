using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    /// <summary>
    /// The stock search, bound to SearchStocksViewModel: the text searched, the instruments found.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SearchStocksPage : FullScreenBaseContentPage
    {
        public SearchStocksPage() : base()
        {
            InitializeComponent();
        }
    }
}
