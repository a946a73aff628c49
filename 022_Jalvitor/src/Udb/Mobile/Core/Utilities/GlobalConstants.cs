namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Values the personal-information screens share: the last confirmation popup's answer and
    /// whether the alternate e-mail was last updated or deleted.
    /// </summary>
    public static class GlobalConstants
    {
        public static bool ModalPopupResult { get; set; }
        public static bool UpdateAlternateEmail { get; set; }
        public static bool DeleteAlternateEmail { get; set; }
        public static bool UpdateWorkPhone { get; set; }
        public static bool DeleteWorkPhone { get; set; }
    }
}
