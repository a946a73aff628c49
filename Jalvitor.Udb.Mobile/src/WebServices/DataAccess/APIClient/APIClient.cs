using System;
using Jalvitor.Udb.Mobile.Core.Services.General;

namespace Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient
{
    /// <summary>
    /// The address of the bank's back end that the app's web services call: the environments
    /// service's setting, else its default address.
    /// </summary>
    public static class APIClient
    {
        public static string BaseURL => Environment.GetEnvironmentVariable(EnvironmentsService.BackendAddressSetting) ?? EnvironmentsService.DefaultBackendAddress;
    }
}
