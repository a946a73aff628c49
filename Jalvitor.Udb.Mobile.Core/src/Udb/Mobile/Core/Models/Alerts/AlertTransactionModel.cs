using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// One side of the money movement an alert tells of: the function (account kind, then its logo
    /// or bank name) and the amount that left or reached it.
    /// </summary>
    public sealed class AlertTransactionModel
    {
        public Tuple<string, string> FunctionType { get; set; }
        public AlertAmountModel FromAmount { get; set; }
        public AlertAmountModel ToAmount { get; set; }
    }

    public sealed class AlertAmountModel
    {
        public decimal Value { get; set; }
    }

    /// <summary>
    /// The image the alert's detail screen shows (the file of the app's resources).
    /// </summary>
    public sealed class AlertDetailsImageModel
    {
        public string ResourceFilePath { get; set; }
    }

    /// <summary>
    /// Sent (AlertUpdatedCenter) when an alert changed, so the alerts list loads again.
    /// </summary>
    public sealed class AlertUpdateModel
    {
        public Guid AlertId { get; set; }
    }

    /// <summary>
    /// The labels of the alert's detail screen: the first (source) and, when shown, the third (target) with its second.
    /// </summary>
    public sealed class MultipleTitleModel
    {
        public string FirstLabel { get; set; }
        public string SecondLabel { get; set; }
        public string ThirdLabel { get; set; }
        public bool IsFirstLabelMarginNeeded { get; set; }
        public bool IsThirdLabelNeeded { get; set; }
    }

    /// <summary>
    /// An account of the alert's detail screen (source or target).
    /// </summary>
    public sealed class ViewAccountItemModel
    {
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
    }
}
