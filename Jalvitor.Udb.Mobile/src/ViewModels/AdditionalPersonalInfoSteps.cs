namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The residence step, which the additional personal information step names as the one it goes back to; no file
    /// holds it.
    /// </summary>
    public sealed class ResidenceViewModel : Core.ViewModels.BaseViewModel
    {
    }

    /// <summary>
    /// The signature and date step the additional personal information step goes on to; no file holds it: its page
    /// is plain (SignatureDatePage).
    /// </summary>
    public sealed class SignatureDateViewModel : Core.ViewModels.BaseViewModel
    {
    }
}

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>The signature and date step's page, in its plainest form.</summary>
    public sealed class SignatureDatePage : Xamarin.Forms.ContentPage
    {
        public SignatureDatePage() => AutomationId = nameof(SignatureDatePage);
    }
}
