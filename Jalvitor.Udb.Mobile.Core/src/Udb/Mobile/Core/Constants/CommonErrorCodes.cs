namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Error codes the API handlers raise themselves, named after the fault.
    /// </summary>
    public static class CommonErrorCodes
    {
        public const string ApiItemNotFound = nameof(ApiItemNotFound);
    }
}
