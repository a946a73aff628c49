using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views
{
    /// <summary>
    /// The enrollment's router: the screen its navigation value names (bundling, open product, error page). No file of the
    /// first commit holds its layout: a plain page; the navigation opens bundling's screen in its place (the bundling
    /// application's step).
    /// </summary>
    public sealed class Navigator : ContentPage
    {
    }

    /// <summary>The dashboard the results go back to: the signed-in home (the navigation opens //Home in its place).</summary>
    public sealed class DashboardView : ContentPage
    {
    }

    /// <summary>The sign-in screen the results' exit opens (the session's token removed): the navigation signs out to the login page in its place.</summary>
    public sealed class LogInView : ContentPage
    {
    }

    /// <summary>The invest screen a self-directed or managed application goes on to. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class InvestView : ContentPage
    {
    }

    /// <summary>The managed portfolio enrollment's screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class MPView : ContentPage
    {
    }

    /// <summary>The trading funding account screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class TFAView : ContentPage
    {
    }

    /// <summary>The new account's routing number screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class RoutingNumberView : ContentPage
    {
    }

    /// <summary>The directed IRA screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class DirectedISAView : ContentPage
    {
    }

    /// <summary>The product link's document submit screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class ExternalDocumentSubmitView : ContentPage
    {
    }

    /// <summary>The managed portfolio's rejected documents screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class MPDocumentRejectionView : ContentPage
    {
    }

    /// <summary>The managed portfolio's paperwork screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class MPPaperWorkView : ContentPage
    {
    }

    /// <summary>The self-directed enrollment's start screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class SelfDirectedStartView : ContentPage
    {
    }

    /// <summary>The self-directed enrollment's transfer funds screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class SelfDirectedTransferFundView : ContentPage
    {
    }

    /// <summary>The self-directed enrollment's congratulations screen. No file of the first commit holds its layout: a plain page.</summary>
    public sealed class SelfDirectedCongratulationsView : ContentPage
    {
    }
}
