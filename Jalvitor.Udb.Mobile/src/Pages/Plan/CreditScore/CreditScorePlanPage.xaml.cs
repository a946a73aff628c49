using Jalvitor.Elrilia.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    /// <summary>
    /// The credit score's page (CreditScorePlanPageViewModel), opened from the plan's credit score tile.
    /// </summary>
    public sealed partial class CreditScorePlanPage : BaseContentPage
    {
        public CreditScorePlanPage()
        {
            InitializeComponent();
        }
    }
}
