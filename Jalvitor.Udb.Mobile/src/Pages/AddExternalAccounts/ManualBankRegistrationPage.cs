using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    /// <summary>
    /// The screen the bank search's add-manually button opens to register a bank by hand; no file
    /// gives its fields, so it is a plain page.
    /// </summary>
    public sealed class ManualBankRegistrationPage : ContentPage
    {
    }
}
