using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    /// <summary>
    /// The wire's submit screen, which the review detail names (WireSubmitDetailViewModel).
    /// </summary>
    public partial class WireSubmitDetailPage : FullScreenBaseContentPage
    {
        public WireSubmitDetailPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
