/*
 * Holds a page size and a current page number, with no range checks.
 */
namespace Jalvitor.Udb.Models
{
    public sealed class Paging
    {
        public int PageSize { get; set; }
        public int CurrentPage { get; set; }
    }
}
