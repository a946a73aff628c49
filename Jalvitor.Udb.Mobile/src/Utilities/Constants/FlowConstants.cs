namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// The query keys the enrollment's edit screens are opened with: the edit chosen and whether the
    /// home address is edited.
    /// </summary>
    public static class FlowConstants
    {
        public const string EditPageSelection = nameof(EditPageSelection);
        public const string IsEditHomeAddress = nameof(IsEditHomeAddress);
    }
}
