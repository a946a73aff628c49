namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    /// <summary>
    /// An application added to a bundle, as the enrollment API answers it.
    /// </summary>
    public sealed class BundleApplication
    {
    }
}
