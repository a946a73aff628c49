namespace Jalvitor.Udb.Mobile.Core.Resources.Strings
{
    /// <summary>
    /// The error codes the disclosure calls raise (EnrollEDisclosureApiHandler); each is spelled
    /// like its name.
    /// </summary>
    public static class DisclosuresErrorCodes
    {
        public const string DisclosureNotFound = nameof(DisclosureNotFound);
    }
}
