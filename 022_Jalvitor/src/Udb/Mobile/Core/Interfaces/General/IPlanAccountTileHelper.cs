using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPlanAccountTileHelper
    {
    }
}
