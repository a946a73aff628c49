/*
 * Content piece holding one string under two names. Value and Copy share a field, so whichever is
 * set last is what both return.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public sealed class ClauseOutput: BaseFieldsOutput
    {
        public string Value
        {
            get => clauseValue;
            set => clauseValue = value;
        }

        private string clauseValue;
        public string Copy { get => clauseValue; set => clauseValue = value; }
    }
}
