/*
 * One choice for a sign-in field, with its caption, value and selection flag.
 */
namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaAuthParameterOption
    {
        public string Caption { set; private get; }
        public string Value { set; private get; }
        public bool IsSelected { set; private get; }
    }
}
