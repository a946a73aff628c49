using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Templates
{
    /// <summary>
    /// The page of an open sign-in challenge; a resume leaves it on screen (App.OnResume).
    /// </summary>
    public class ChallengePage : ContentPage
    {
    }
}
