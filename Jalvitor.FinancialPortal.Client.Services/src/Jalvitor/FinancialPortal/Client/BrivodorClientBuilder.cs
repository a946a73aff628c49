using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.Udb.Client;

namespace Jalvitor.FinancialPortal.Client
{
    /// <summary>
    /// Base address of the portal API for an environment: the same table BrivodorManagerService
    /// reads.
    /// </summary>
    public sealed class BrivodorClientBuilder : ClientBuilderBase<BrivodorClientBuilder, BrivodorClientEnvironment>
    {
        protected override IDictionary<BrivodorClientEnvironment, string> Addresses => BrivodorManagerUrl.Addresses;
    }
}
