namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    /// <summary>
    /// An application added to a bundle, as the enrollment API answers it.
    /// </summary>
    public sealed class BundleApplication
    {
        /// <summary>The application bundled, the credential and user it is bound to, its products.</summary>
        public System.Guid ApplicationId { get; set; }
        public long? CredentialId { get; set; }
        public string UserName { get; set; }
        public System.Collections.Generic.List<string> ProductCodes { get; set; }
    }

    /// <summary>The answer to a bundling: whether it was done.</summary>
    public sealed class BundleProductResponse
    {
        public bool IsSuccessful { get; set; }
    }
}
