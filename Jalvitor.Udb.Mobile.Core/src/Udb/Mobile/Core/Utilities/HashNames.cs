namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The messages the screens send one another (MessagingCenter).
    /// </summary>
    public static class HashNames
    {
        /// <summary>The accounts changed: the screens that list them load them again.</summary>
        public const string ContentUpdate = nameof(ContentUpdate);
    }
}
