/*
 * Holds an advisor's contribution permissions: two recurring-ACH authorities as strings and a
 * nullable one-time ACH flag.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed partial class AdvisorContributionAuthority
    {
        public string EstablishRecurringACH { get; set; }

        public string ChangeOrTerminateRecurringACH { get; set; }

        public System.Nullable<bool> OneTimeACH { get; set; }
    }
}
