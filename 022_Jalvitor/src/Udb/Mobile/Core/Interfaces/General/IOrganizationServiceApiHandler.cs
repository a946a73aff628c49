using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Models.Organization;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IOrganizationServiceApiHandler
    {
    }
}
