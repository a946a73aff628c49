using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The RIA client's organization lookups (the interface names none yet).
    /// </summary>
    public sealed class RIAOrganizationHelper : IRIAOrganizationHelper
    {
    }
}
