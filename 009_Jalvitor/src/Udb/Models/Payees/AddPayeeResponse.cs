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
    }
}
