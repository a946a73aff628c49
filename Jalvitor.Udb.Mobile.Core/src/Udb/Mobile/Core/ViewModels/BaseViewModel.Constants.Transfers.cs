namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The scheduled transfer's details: the lists a details request names (a series' scheduled transfers, all of
            /// them, the bill payments), the kinds a deletion is told to the lists as, the transaction kind and service
            /// of a transfer, and the culture its last read is written in.
            /// </summary>
            public const string SCHEDULED = nameof(SCHEDULED);
            public const string ALL = nameof(ALL);
            public const string BILLPAY = nameof(BILLPAY);
            public const string NOTIFY_TRANSFER = "Transfer";
            public const string NOTIFY_BILLPAY = "BillPay";
            public const string ACH = nameof(ACH);
            public const string EzDepositService = "EzDeposit";
            public static readonly System.Globalization.CultureInfo Culture = new System.Globalization.CultureInfo("en-US");

            /// <summary>The hour (the bank's day, 5 PM) after which a series' transfer due today is sent and can no longer be deleted.</summary>
            public const int UTC_ServerHours = 17;
        }
    }
}
