namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// A bill payment's day schedule, by its code (in declared order): paid on a specific day, on a
    /// calendar day early or late, a number of business days before it is due, or the day after.
    /// </summary>
    public enum BillPayScheduleType
    {
        SpecificDay,
        Calendar,
        BusinessDaysBeforeDue,
        DayAfterDue
    }

    /// <summary>A bill payment's kind, by its code (no file names its kinds).</summary>
    public enum PaymentTransactionType
    {
    }

    /// <summary>The kind of a bill payment's date, by name (no file names its kinds).</summary>
    public enum BillPayDateType
    {
    }
}
