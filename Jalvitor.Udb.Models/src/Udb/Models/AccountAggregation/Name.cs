/*
 * Keeps the first, middle, last, displayed and full names as independent strings, and none is
 * derived from another.
 */
namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class Name
    {
        public string First { get; set; }

        public string Last { get; set; }

        public string Middle { get; set; }

        public string Displayed { get; set; }

        public string FullName { get; set; }
    }
}
