using Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The bank's addresses the offers use, on the back end's address (the stand-in serves each):
            /// the offers' images, the link an offer names in place of the co-branding address, and the
            /// disclosure the offers' web view shows.
            /// </summary>
            public static string BaseImagesFilesUrl => APIClient.BaseURL + nameof(BaseImagesFilesUrl) + "/";
            public static string iAgreeLink => APIClient.BaseURL + nameof(iAgreeLink);
            public static string CobrandingUrl => APIClient.BaseURL + nameof(CobrandingUrl);
            public static string DefaultDisclosureLink => APIClient.BaseURL + nameof(DefaultDisclosureLink);
            public static string DefaultDisclosureName => Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(DefaultDisclosureName)];

            /// <summary>
            /// The cache key (after the user's id) of the offers a signed-in user was shown.
            /// </summary>
            public const string DecisionOfferCache = nameof(DecisionOfferCache);

            /// <summary>
            /// The preference set when an offer opens a loan application.
            /// </summary>
            public const string LoanStudioFlag = nameof(LoanStudioFlag);
        }
    }
}
