namespace Jalvitor.Udb.Models.Payees
{
    public sealed class AddPayeeResponse
    {
        public Payee Payee { get; set; }
        /// <summary>
        /// Null unless assigned. RequiresValidation is a separate flag, so read both.
        /// </summary>
        public AddressValidationResult[] AccountValidation { get; set; }
        public bool RequiresValidation { get; set; }

        /// <summary>The outcome the add-payee screens read: added when the answer holds the payee.</summary>
        [Newtonsoft.Json.JsonIgnore] public AddRecipientResponse Code => Payee != null ? AddRecipientResponse.Success : AddRecipientResponse.Refused;
        [Newtonsoft.Json.JsonIgnore] public PayeeValidationResult PayeeValidationResult => new PayeeValidationResult { Payee = Payee };
    }

    public enum AddRecipientResponse
    {
        Success,
        Refused
    }

    /// <summary>The payee the back end validated and added.</summary>
    public sealed class PayeeValidationResult
    {
        public Payee Payee { get; set; }
    }
}
