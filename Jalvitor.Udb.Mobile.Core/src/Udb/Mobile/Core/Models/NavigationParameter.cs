namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// Keys of the navigation queries that hand a stored model to the next screen.
    /// </summary>
    public sealed class NavigationParameter
    {
        /// <summary>
        /// The local storage key under which the debit card activity history is kept.
        /// </summary>
        public const string QueutKeyKey = nameof(QueutKeyKey);

        /// <summary>The query key of the section of the application an edit screen opens on (a ReviewInfoType name).</summary>
        public const string QuestionType = nameof(QuestionType);

        /// <summary>A value handed on to the page opened.</summary>
        public object Value { get; set; }

        /// <summary>The page opened, what it is handed, the page to come back to and how it is shown.</summary>
        public string PagePath { get; set; }
        public object Parameter { get; set; }
        public string ReturnPageUrl { get; set; }
        public ModalPresentationStyle ModalPresentationStyle { get; set; }

        /// <summary>The query the page opened reads (its view model's ApplyQueryAttributes).</summary>
        public System.Collections.Generic.IDictionary<string, string> queryAttributes { get; set; }
    }

    /// <summary>How a page opened as a modal covers the one under it.</summary>
    public enum ModalPresentationStyle
    {
        Automatic,
        FullScreen
    }
}
