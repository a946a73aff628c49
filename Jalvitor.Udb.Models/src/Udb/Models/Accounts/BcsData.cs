using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Base BCS data class to be used for actual types of BCS raw data.
    /// </summary>
    public abstract class BcsData
    {
        /// <summary>
        /// Where this data came from.
        /// </summary>
        public BcsSource Source { get; set; }
    }
}
