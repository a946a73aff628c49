namespace Jalvitor.Udb.Models.Enrollment.JalvitorResult
{
    /// <summary>
    /// A message of a failed enrollment result and how severe it is.
    /// </summary>
    public sealed class JalvitorMessage
    {
        public string ErrorSeverity { get; set; }

        public string Message { get; set; }
    }
}
