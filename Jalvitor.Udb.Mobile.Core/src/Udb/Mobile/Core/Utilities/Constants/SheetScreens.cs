namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>The lists the account sheets show, by name.</summary>
    public static class ScreensNames
    {
        public const string SelectAccountSheetScreen = nameof(SelectAccountSheetScreen);
        public const string PaymentTransferDestinationSheetScreen = nameof(PaymentTransferDestinationSheetScreen);
        public const string Null = nameof(Null);
    }

    /// <summary>The names of the values the sheets are opened with (their query's keys).</summary>
    public static class ValuesName
    {
        public const string ScreenType = nameof(ScreenType);
        public const string ScreenFromWhereCame = nameof(ScreenFromWhereCame);
        public const string IsRetirementNotRIA = nameof(IsRetirementNotRIA);
    }
}
