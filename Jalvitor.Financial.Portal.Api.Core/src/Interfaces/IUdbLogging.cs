using Jalvitor.Udb.Client.Services;
using Microsoft.AspNetCore.Mvc;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IUdbLogging
    {
        /// <summary>
        /// Exposes the UDB services together so controllers can log user actions through one
        /// dependency.
        /// </summary>
        IHistoricService HistoricService { get;}
        IUdbAuditService UdbAuditService { get; }
        IUdbManagerService UdbManagerService { get; }

        // We don't want to set this in the constructor since the
        // ControllerContext isn't available in the constructor
        ControllerContext ControllerContext { get; set; }
    }
}
