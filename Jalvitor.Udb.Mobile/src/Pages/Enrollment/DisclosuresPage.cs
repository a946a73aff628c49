using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The enrollment's disclosures step, plain: the account services step's next button opens it; no file holds its members.
    /// </summary>
    public sealed class DisclosuresPage : ContentPage
    {
    }
}
