namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The help centre's settings: how a support option is answered, and the notice of a feature
    /// not offered yet (a key of the text store).
    /// </summary>
    public static class AppSettings
    {
        public const string FutureFeatureText = nameof(FutureFeatureText);

        /// <summary>The person signing up: the e-mail address the sign-up's agreements are sent to.</summary>
        public static class PersonSettings
        {
            public static string EmailAddress { get; set; }
        }

        public enum HelpCenterActionType
        {
            Email,
            Chat
        }

        /// <summary>The preference of whether stock quotes are delayed.</summary>
        public const string NodeLabelStock = nameof(NodeLabelStock);

        /// <summary>
        /// The spending's routes a category's transactions screen goes back to and on to (the spending page,
        /// the category selection), and the kind of page whose transactions can be disputed.
        /// </summary>
        public const string IndexSpendingPageRoute = "//" + nameof(Jalvitor.Udb.Mobile.Core.PageUrlConstants.SpendingPage);
        public const string CategoryViewPageRoute = "CategorySelection";
        public const string PageType = nameof(PageType);

        /// <summary>The preferences' keys of the signed-in user's id and of the categories kept for the user's accounts.</summary>
        public const string UserId = nameof(UserId);
        public const string PfmAccountCategories = nameof(PfmAccountCategories);
    }
}
