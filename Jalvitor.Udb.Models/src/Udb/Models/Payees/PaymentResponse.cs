namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// The answer to a payment's change: whether the back end took it, and its message when not.
    /// </summary>
    public sealed class PaymentResponse
    {
        public ResponseHelper ResponseHelper { get; set; } = new ResponseHelper();
    }

    public sealed class ResponseHelper
    {
        public bool WasSuccessful { get; set; }
        public string ErrorMessage { get; set; }
    }
}
