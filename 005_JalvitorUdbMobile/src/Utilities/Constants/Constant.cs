namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Keys and route names of the enrollment flow (navigation parameters, stored values, routes).
    /// </summary>
    public static class Constant
    {
        public const string EnrollmentWorkflowUri = nameof(EnrollmentWorkflowUri);
        public const string DocumentRequestUri = nameof(DocumentRequestUri);
        public const string ProductCode = nameof(ProductCode);
    }
}
