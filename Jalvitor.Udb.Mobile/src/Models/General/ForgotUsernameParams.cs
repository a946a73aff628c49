namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// What the forgot-credentials screens hand the something-went-wrong popup: what a retry does.
    /// </summary>
    public sealed class ForgotUsernameParams
    {
        public Core.Utilities.Enumerations.ForgotUsernameActivityEnum ModalPopupActivityEnum { get; set; }
    }
}
