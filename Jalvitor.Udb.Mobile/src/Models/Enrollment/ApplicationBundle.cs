namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// The products the user's application bundles, as the enrollment keeps it on the device: whether
    /// it is a bundle, whether its product is a CD, its customer type, and whether the account type
    /// step is passed over.
    /// </summary>
    public sealed class ApplicationBundle
    {
        public bool IsBundled { get; set; }
        public bool IsCDProduct { get; set; }
        public string CustomerType { get; set; }
        public bool SkipAccountType { get; set; }
    }
}
