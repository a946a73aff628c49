/*
 * Five independent name strings; nothing here derives FullName or Displayed from First, Middle and
 * Last.
 */
namespace Jalvitor.Udb.Models.Accounts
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
