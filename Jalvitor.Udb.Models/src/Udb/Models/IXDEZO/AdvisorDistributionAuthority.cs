/*
 * Holds an advisor's distribution permissions: two recurring-ACH authorities as strings, plus
 * nullable flags for distributions on file and the systematic RMD reminder.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed partial class AdvisorDistributionAuthority
    {
        public string EstablishRecurringACH { get; set; }

        public string ChangeOrTerminateRecurringACH { get; set; }

        public System.Nullable<bool> RecurringDistributionsOnFile { get; set; }

        public System.Nullable<bool> AdjustSystematicRMDReminder { get; set; }
    }
}
