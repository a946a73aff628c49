namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    using System;

    /// <summary>
    /// The answer to creating a bundle: the bundle's public id, which the later bundling calls
    /// (current bundling application, cancel) take.
    /// </summary>
    public sealed class BundleCreateResponse
    {
        public Guid BundlePublicId { get; set; }
    }
}
