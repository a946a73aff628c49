namespace Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration
{
    /// <summary>
    /// The completed UDB registration of a user (no field is set by any caller yet).
    /// </summary>
    public sealed class CompleteUdbRegistrationRequest
    {
    }
}
