using System;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// A stored bill payment's schedule as the edit of a payment reads it (ScheduledPaymentExtensions):
    /// the payee's reference and default account numbers, the account it is paid from, its kind, the
    /// day of the month it is due, when it is delivered by, the confirmation's e-mail, the kind of its
    /// date and its day schedule (the exact day, or a number of days early or late), and whether it is
    /// paid on weekends and holidays.
    /// </summary>
    public partial class ScheduledPayment
    {
        public string PayeeReferenceAccountNum { get; set; }
        public string PayeeDefaultAccountNum { get; set; }
        public string FromAccountNumber { get; set; }
        public ScheduledPaymentType PaymentType { get; set; } = new ScheduledPaymentType();
        public int DueOnDay { get; set; }
        public DateTime? DeliverBy { get; set; }
        public string ConfirmationEmail { get; set; }
        public string DayTypeValue { get; set; }
        public ScheduledPaymentDaySchedule DaySchedule { get; set; } = new ScheduledPaymentDaySchedule();
        public DateTime? PayOnExactDate { get; set; }
        public DateTime? PayEarlyOrLateDate { get; set; }
        public int DaysEarlyOrLateCount { get; set; }
        public bool ShouldPayOnWeekendsAndHolidays { get; set; }
    }

    /// <summary>The kind of a bill payment, as its code.</summary>
    public sealed class ScheduledPaymentType
    {
        public int BillPaymentType { get; set; }
    }

    /// <summary>The day schedule of a bill payment, as its code.</summary>
    public sealed class ScheduledPaymentDaySchedule
    {
        public int DayScheduleCD { get; set; }
    }
}
