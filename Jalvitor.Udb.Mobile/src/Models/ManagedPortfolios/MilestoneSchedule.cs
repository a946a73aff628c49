/*
 * Ties a milestone id to the client-level holdings and to the list of that milestone's accounts.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed partial class MilestoneSchedule
    {
        List<MilestoneAccount> _milestoneAccounts;
        MilestoneScheduleClient _client;

        /// <summary>
        /// Set-only: the accounts list is stored but can't be read through this property.
        /// </summary>
        public List<MilestoneAccount> MilestoneAccounts { set => _milestoneAccounts = value; }
        public MilestoneScheduleClient Client { get => _client; set => _client = value; }
        /// <summary>The milestone the schedule is for.</summary>
        public System.Guid Id { get; set; }
    }
}
