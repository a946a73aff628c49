using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    /// <summary>
    /// The sheet the plan's credit score tile opens for a member not enrolled: its enrolment's start.
    /// </summary>
    public partial class CreditScoreEnrollSheet : ContentPage
    {
        public CreditScoreEnrollSheet()
        {
            InitializeComponent();
        }
    }
}
