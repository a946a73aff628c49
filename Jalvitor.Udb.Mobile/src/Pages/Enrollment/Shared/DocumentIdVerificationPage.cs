using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Shared
{
    /// <summary>
    /// The document ID verification step, which the electronic consent's agree goes on to
    /// (DocumentIdVerificationViewModel); no file holds it, so it stands in its plainest form: an
    /// empty page.
    /// </summary>
    public sealed class DocumentIdVerificationPage : FullScreenBaseContentPage
    {
    }
}
