/*
 * Asks the back end whether it is in maintenance and turns the reported status text into a
 * MaintenanceMode value. Any text it does not recognize reads as NORMAL. The interface's
 * MaintenanceMode method only forwards to GetMaintenanceModeStatus.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;

using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Responses;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbMaintenanceMode : UdbServiceBase, IUdbMaintenanceMode
    {
        public UdbMaintenanceMode(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private readonly string BaseUdbUrl;

        #region Methods

        public async Task<MaintenanceMode> GetMaintenanceModeStatus(CancellationToken cancellationToken)
        {
            try
            {
                using var response = await Client.GetAsync($"{BaseUdbUrl}GetMaintenanceModeStatus", cancellationToken);

                // The response status is not checked first, so an error body is parsed the same
                // way as a normal one.
                var result = await response.Content.ReadAsAsync<MaintenanceModeStatus>();

                // The match is exact and case-sensitive. A null result, a null Status,
                // "Maintenance" or any other text all fall to the default branch and read as
                // NORMAL.
                switch (result?.Status)
                {
                    case "normal":
                        return MaintenanceMode.NORMAL;
                    case "maintenance":
                        return MaintenanceMode.MAINTENANCE;
                    default:
                        return MaintenanceMode.NORMAL;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    

        /// <summary>
        /// This is an explicit implementation, so it can only be reached through an
        /// IUdbMaintenanceMode reference, and it gives the same result as GetMaintenanceModeStatus.
        /// </summary>
        Task<MaintenanceMode> IUdbMaintenanceMode.MaintenanceMode(CancellationToken cancellationToken)
        {
            return GetMaintenanceModeStatus(cancellationToken);
        }
    }
}
