using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views.Landing
{
    /// <summary>
    /// The root page under the landing navigation; its appearing is not tracked (App.Navigation_PageAppearing).
    /// </summary>
    public class LandingRootForNavigationPage : ContentPage
    {
    }
}
