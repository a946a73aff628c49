using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Wraps the category list; a null list stays null and is not made empty.
    /// </summary>
    public sealed class PfmCategoriesResponse
    {
        public IEnumerable<PfmCategory> PfmCategories { set; private get; }

        /// <summary>The same list, under the name the category selector reads.</summary>
        [Newtonsoft.Json.JsonProperty(ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
        public IEnumerable<PfmCategory> Categories { get => PfmCategories; set => PfmCategories = value; }
    }
}
