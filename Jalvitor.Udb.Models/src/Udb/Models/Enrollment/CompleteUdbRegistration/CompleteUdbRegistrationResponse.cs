namespace Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration
{
    /// <summary>
    /// The answer to a completed UDB registration (no field is read by any caller yet).
    /// </summary>
    public sealed class CompleteUdbRegistrationResponse
    {
    }
}
