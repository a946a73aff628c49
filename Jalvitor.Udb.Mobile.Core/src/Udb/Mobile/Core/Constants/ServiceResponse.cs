namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The response messages of the back end that the app tells apart; each is the message of its name.
    /// </summary>
    public static class ServiceResponse
    {
        public const string RetrieveDeliveryMethodFailed = nameof(RetrieveDeliveryMethodFailed);
        public const string UserDisabled = nameof(UserDisabled);
    }
}
