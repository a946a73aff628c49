using Jalvitor.Udb.Models.AccountAggregation.PFM;
using System.Text.Json.Serialization;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// It represents each category displayed in transaction detail page
    /// </summary>
    public sealed class TransactionCategory
    {
        int id;
        public int Id { get => id; set => id = value; }


        /// <summary>
        /// Excluded from JSON, so the icon is never serialized with the category. It has only a
        /// getter.
        /// </summary>
        [JsonIgnore]
        public string Icon { get; }


        string text;
        public string Text { get => text; set => text = value; }

        /// <summary>
        /// The category's name: its text.
        /// </summary>
        [JsonIgnore]
        public string Name => text;
    }
}
