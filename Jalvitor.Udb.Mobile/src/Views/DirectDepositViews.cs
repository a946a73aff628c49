using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views
{
    /// <summary>
    /// The screens the income source search names by route (the signed-in area, its home and the
    /// direct deposit failure screens, one for each way in), each in its plainest form. No route is
    /// registered under these names (see README, Open gaps).
    /// </summary>
    public sealed class AuthenticatedView : ContentPage { }

    public sealed class HomeView : ContentPage { }

    public sealed class DDProfileFailureView : ContentPage { }

    public sealed class DDOnboardingFailureView : ContentPage { }

    public sealed class DDAddFailureView : ContentPage { }
}
