/*
 * Names one milestone at an end of an invest transfer by its Guid id, its name and its
 * MilestoneType.
 */
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using System;

namespace Jalvitor.Udb.Models.Transactions
{
    public sealed class UdbMpInvestMilestoneTransferInfo
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public MilestoneType Type { get; set; }
    }
}
