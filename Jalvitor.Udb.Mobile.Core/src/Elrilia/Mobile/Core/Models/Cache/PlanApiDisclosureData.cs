using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Plan;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The plan's net worth disclosures: the sheet's description and each disclosure by kind.
    /// </summary>
    public sealed class PlanApiDisclosureData
    {
        public string DisclosureDescription { get; set; }
        public List<PlanApiDisclosure> Disclosures { get; set; }
    }

    /// <summary>
    /// One disclosure: its name in the sheet's list, its kind and its text (HTML).
    /// </summary>
    public sealed class PlanApiDisclosure
    {
        public string Name { get; set; }
        public Disclose Type { get; set; }
        public string Description { get; set; }
    }
}
