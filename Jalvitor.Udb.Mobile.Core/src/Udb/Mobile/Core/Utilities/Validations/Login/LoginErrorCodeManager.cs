namespace Jalvitor.Udb.Mobile.Core.Utilities.Validations.Login
{
    /// <summary>
    /// Reads a refused call's status code: its code, the text store's message of that code, and
    /// what the screen does about it (1309, a password response to verify again, is the one the
    /// callers act on).
    /// </summary>
    public sealed class LoginErrorCodeManager
    {
        public enum Action
        {
            None,
            _1309_PASSWORDRESPONSE_IV_013
        }

        public enum Type
        {
            _1309_PASSWORDRESPONSE_IV_013
        }

        public (string errorCode, string errorMessage, Action action) GetMessageForError(int statusCode)
        {
            var errorCode = statusCode.ToString();
            var errorMessage = Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(errorCode, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
            return (errorCode, errorMessage, statusCode == 1309 ? Action._1309_PASSWORDRESPONSE_IV_013 : Action.None);
        }
    }

    /// <summary>
    /// A refused call's code and message.
    /// </summary>
    public sealed class FetchResponse
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
