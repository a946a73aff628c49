using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Jalvitor.Elrilia.Models.Alerts.Enums;
using Jalvitor.Elrilia.Models.Attributes;
using Jalvitor.Elrilia.Models.Enums;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public sealed partial class ElriliaCreateRuleBase : ElriliaRuleBase, IValidatableObject
    {
    }
}
