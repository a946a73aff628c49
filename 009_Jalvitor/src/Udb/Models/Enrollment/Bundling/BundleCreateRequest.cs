namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    /// <summary>
    /// A new bundle of applications (api/CreateBundleApplication); no caller sets a field of it yet.
    /// </summary>
    public sealed class BundleCreateRequest
    {
    }
}
