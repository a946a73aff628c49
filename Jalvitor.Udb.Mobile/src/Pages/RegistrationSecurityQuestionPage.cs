using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The registration's security question page the confirmation goes back to (no file gives its
    /// content), registered under its name.
    /// </summary>
    public sealed class RegistrationSecurityQuestionPage : ContentPage
    {
    }
}
