namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbTermsAndConditionsResponse
    {
        /// <summary>
        /// HtmlPage is a plain string of markup, passed on unchanged by this model.
        /// </summary>
        public string HtmlPage { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }

        /// <summary>The member's terms, or the error the back end gives.</summary>
        public UdbUserData UdbUserData { get; set; }
    }
}
