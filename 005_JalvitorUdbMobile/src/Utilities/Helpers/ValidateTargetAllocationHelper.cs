using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Validate Target Allocation Helper
    /// </summary>
    public sealed class ValidateTargetAllocationHelper : IValidateTargetAllocationHelper { }
}
