using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Shared
{
    /// <summary>
    /// The online savings application's screen, which the cancelled web application goes on to
    /// (CancelWebApplicationViewModel, by its name's route); no file holds it, so it stands in its
    /// plainest form: an empty page under the route of its name.
    /// </summary>
    public sealed class CreateOnlineSavingsPage : FullScreenBaseContentPage
    {
    }
}
