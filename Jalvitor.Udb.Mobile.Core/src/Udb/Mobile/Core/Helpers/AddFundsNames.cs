namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>The text store's keys the add funds sheet reads its options' captions by.</summary>
    public static partial class LocalizationKeys
    {
        public const string CheckScanTitle = nameof(CheckScanTitle);
        public const string CheckScanDescription = nameof(CheckScanDescription);
        public const string FundTransferTitle = nameof(FundTransferTitle);
        public const string FundTransferDescription = nameof(FundTransferDescription);
    }

    /// <summary>The add funds sheet's analytics events and properties.</summary>
    public static partial class TrackingName
    {
        public const string CheckDepositCameraMethod = nameof(CheckDepositCameraMethod);
        public const string FundsTransferMethod = nameof(FundsTransferMethod);
        public const string DepositStart = nameof(DepositStart);
        public const string DepositAccount = nameof(DepositAccount);
    }

    public static partial class TrackingProperties
    {
        public const string SelectedOption = nameof(SelectedOption);
    }

    /// <summary>The keys of the remote deposit's messages (the dialog shown when no deposit session starts).</summary>
    public static class ApiKeys
    {
        public static class RemoteDepositApiKeys
        {
            public const string RemoteDepositApexTokenKey = nameof(RemoteDepositApexTokenKey);
        }
    }

    /// <summary>The kinds of the error screen a failed flow opens.</summary>
    public static class ErrorHandling
    {
        public enum ErrorType
        {
            NoConnectionIcon
        }
    }
}
