/*
 * Holds a code and its value as two settable strings.
 */
namespace Jalvitor.Udb.Models
{
    public sealed class UtmCode
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
