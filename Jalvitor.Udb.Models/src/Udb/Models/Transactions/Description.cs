/*
 * Holds three string forms of a transaction description, which AggregatedTransaction carries.
 */
namespace Jalvitor.Udb.Models.Transactions
{
    public sealed class Description
    {
        public string Original { get; set; }

        public string Consumer { get; set; }

        public string Simple { get; set; }
    }
}
