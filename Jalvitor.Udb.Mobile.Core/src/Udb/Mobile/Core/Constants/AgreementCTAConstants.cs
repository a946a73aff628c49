namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The query names of a route's transition.</summary>
    public static class BaseRoutesConstants
    {
        public const string Transition = nameof(Transition);
    }

    /// <summary>The flow properties a page's resources keep, each valued by its name.</summary>
    public static class PageResourceManager
    {
        public const string AwnsertEmailLabel = nameof(AwnsertEmailLabel);
    }

    /// <summary>The query names of the agreements' screens.</summary>
    public static class XfSuiteConstants
    {
        public const string AccessAgreementUrl = nameof(AccessAgreementUrl);
    }
}
