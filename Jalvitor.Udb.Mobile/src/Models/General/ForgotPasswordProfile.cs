namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// Whether the user gets the two-step code on a phone on file.
    /// </summary>
    public enum TwoStepType
    {
        NotEnrolled,
        Enrolled
    }

    /// <summary>
    /// The forgot-password lookup's answer for a username: the reset's token and the phone the code
    /// goes to.
    /// </summary>
    public sealed class ForgotPasswordProfile
    {
        public System.Guid PasswordToken { get; set; }
        public string MaskedPhone { get; set; }
        public TwoStepType TwoStepType => string.IsNullOrEmpty(MaskedPhone) ? TwoStepType.NotEnrolled : TwoStepType.Enrolled;
    }
}
