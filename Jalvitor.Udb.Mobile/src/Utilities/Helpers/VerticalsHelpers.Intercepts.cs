using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public partial class VerticalsHelpers
    {
        /// <summary>
        /// The intercept the last history entry was recorded from.
        /// </summary>
        public Jalvitor.Udb.Mobile.Models.Enum.HistoricActionAreasMask InterceptAreaHistory { get; set; }
    }
}
