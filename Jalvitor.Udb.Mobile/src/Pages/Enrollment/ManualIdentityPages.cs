using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The manual SSN entry a failed image upload falls back to, which no file holds, in its plainest form: the
    /// application's confirmation number.
    /// </summary>
    public sealed class SsnPage : FullScreenBaseContentPage
    {
        public SsnPage()
        {
            var confirmation = new Label { AutomationId = "SsnConfirmationNumber" };
            confirmation.SetBinding(Label.TextProperty, "ConfirmationNumber");
            Content = new StackLayout { Padding = 20, Children = { confirmation } };
        }
    }

    /// <summary>The know-your-customer entry a failed image upload falls back to, which no file holds, in its plainest form.</summary>
    public sealed class KycPage : FullScreenBaseContentPage
    {
        public KycPage()
        {
            Content = new StackLayout { Padding = 20, Children = { new Label { AutomationId = nameof(KycPage) } } };
        }
    }

    /// <summary>The electronic identity check a failed image upload falls back to, which no file holds, in its plainest form.</summary>
    public sealed class EKycPage : FullScreenBaseContentPage
    {
        public EKycPage()
        {
            Content = new StackLayout { Padding = 20, Children = { new Label { AutomationId = nameof(EKycPage) } } };
        }
    }
}
