namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    using System;

    /// <summary>
    /// An application added to a bundle (api/CreateBundleApplication): the bundle, and whether it is
    /// the bundle's second application or a special case.
    /// </summary>
    public sealed class BundleApplicationRequest
    {
        public Guid BundlePublicId { get; set; }
        public bool IsSecondApplication { get; set; }
        public bool IsSpecialCase { get; set; }
    }
}
