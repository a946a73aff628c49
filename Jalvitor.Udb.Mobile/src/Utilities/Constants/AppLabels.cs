namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Labels of the recipient screens. Their texts exist nowhere in the tree: each is its own
    /// name, as the project's keys are.
    /// </summary>
    public static class AppLabels
    {
        public const string OperationError = nameof(OperationError);
        public const string RecipientErrorTitle = nameof(RecipientErrorTitle);
        public const string RecipientErrorDescription1 = nameof(RecipientErrorDescription1);
        public const string GenericContinue = nameof(GenericContinue);
        public const string PayeeEditTitle = nameof(PayeeEditTitle);
        public const string AddressLabel = nameof(AddressLabel);
    }
}
