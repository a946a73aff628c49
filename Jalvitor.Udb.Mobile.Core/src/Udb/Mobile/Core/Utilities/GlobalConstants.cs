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

        /// <summary>
        /// A nickname of 1 to 40 letters, digits and single spaces (the rename screen's limits).
        /// </summary>
        public static bool ValidNickname(string nickname) =>
            !string.IsNullOrWhiteSpace(nickname) && nickname.Length <= 40 && !nickname.Contains("  ")
            && System.Linq.Enumerable.All(nickname, c => char.IsLetterOrDigit(c) || c == ' ');
    }
}
