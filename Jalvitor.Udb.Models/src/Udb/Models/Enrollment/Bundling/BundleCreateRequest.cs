namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    using System.Collections.Generic;

    /// <summary>
    /// A new bundle of applications (api/CreateBundleApplication): the products it bundles and its name.
    /// </summary>
    public sealed class BundleCreateRequest
    {
        public List<string> ProductCodes { get; set; }
        public string BundleName { get; set; }
    }
}
