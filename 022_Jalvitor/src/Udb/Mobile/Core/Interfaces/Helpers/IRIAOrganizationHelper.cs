using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Login.Core.Models;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IRIAOrganizationHelper
    {
    }
}
