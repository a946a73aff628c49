namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    /// <summary>
    /// An application added to a bundle (api/CreateBundleApplication); no caller sets a field of it yet.
    /// </summary>
    public sealed class BundleApplicationRequest
    {
    }
}
