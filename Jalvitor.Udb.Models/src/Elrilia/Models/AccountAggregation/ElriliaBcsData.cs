/*
 * Abstract base; any code may set Source, only derived classes can read it.
 */
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public abstract class ElriliaBcsData
    {
        public BcsSource Source { protected get; set; }
    }
}
