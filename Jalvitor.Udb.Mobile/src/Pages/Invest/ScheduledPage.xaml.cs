using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    /// <summary>
    /// A brokerage account's scheduled transfers (ScheduledViewModel): the list with its symbol search, and
    /// the move money button.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ScheduledPage : FullScreenBaseContentPage
    {
        public ScheduledPage() : base()
        {
            InitializeComponent();
        }
    }
}
