namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Keys of the texts the tiles look up in the resource manager.
    /// </summary>
    public static class ResourceKey
    {
        public const string AddAccountsText = nameof(AddAccountsText);
        public const string GenericErrorMessageText = nameof(GenericErrorMessageText);
        public const string ModalScanErrorHeader = nameof(ModalScanErrorHeader);
    }
}
