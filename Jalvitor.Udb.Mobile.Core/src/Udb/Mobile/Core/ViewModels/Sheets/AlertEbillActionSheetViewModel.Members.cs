using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The e-bill alerts sheet's open state.
    /// </summary>
    public sealed partial class AlertEbillActionSheetViewModel
    {
        private bool _sheetIsOpen;

        public bool SheetIsOpen { get => _sheetIsOpen; set => SetProperty(ref _sheetIsOpen, value); }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The alerts sheet's categories (as the back end names them, lower case) and its icons.
    /// </summary>
    public static class ResourceConstants
    {
        public const string ALERTS_SHEET_CATEGORY_BT_PAST_DUE_EBILLS = "bt_past_due_ebills";
        public const string ALERTS_SHEET_CATEGORY_BT_UPCOMING_EBILLS = "bt_upcoming_ebills";
        public const string Icon_AlertCircle = "icon_alert_circle.png";
        public const string Icon_alert_time = "icon_alert_time.png";
        public const string Icon_Transactions = "icon_transactions.png";
        public const string Icon_RemoteDeposit = "icon_remote_deposit.png";
        public const string Icon_Cancel = "icon_cancel.png";
    }

    public enum AlertNames
    {
        PastDueEBills,
        UpcomingEBills
    }

    public static class StringUtil
    {
        public static string FormatCurrency(decimal amount) => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// An upcoming alert's days until its date (none for no date).
    /// </summary>
    public static class alert_item
    {
        public static int bt_upcoming_alerts(DateTime? date) => date.HasValue ? (int)(date.Value.Date - DateTime.Today).TotalDays : int.MaxValue;
    }
}
