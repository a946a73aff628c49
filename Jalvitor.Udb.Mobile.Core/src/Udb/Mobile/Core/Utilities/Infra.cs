namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The keys under which the enrollment keeps its objects on the device.
    /// </summary>
    public static class Infra
    {
        /// <summary>The managed portfolio application being filled in (its answers by sub-category).</summary>
        public const string EnrollmentObjectWrapper = nameof(EnrollmentObjectWrapper);

        /// <summary>The titles of the steps of the enrollment's wizard.</summary>
        public const string WizardTitles = nameof(WizardTitles);
    }
}
