/*
 * A titled, described formula naming a profile and the Guids of its milestones; every field may be
 * null.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed class UserFormula
    {
        public string? Title { get; set; }
        public string? Description { get; set; }
        /// <summary>The investment profile the formula is.</summary>
        public string? ProfileName { get; set; }
        public IEnumerable<Guid>? Milestones { get; set; }
    }
}
