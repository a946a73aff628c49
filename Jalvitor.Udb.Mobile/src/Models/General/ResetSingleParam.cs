namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// What the password reset is opened with: the temporary token it answers, the user and the
    /// method the code goes by.
    /// </summary>
    public sealed class ResetSingleParam
    {
        public System.Guid TemporalToken { get; set; }
        public string Username { get; set; }
        public string OtpDeliveryMethod { get; set; }
    }
}
