using System;
using System.Collections.Generic;
using Jalvitor.FinancialPortal.Client.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Helpers
{
    /// <summary>
    /// The portal API's base address for each environment of the portal client, as the host's
    /// configuration sets them (none is built in).
    /// </summary>
    public static class BrivodorManagerUrl
    {
        public static IDictionary<BrivodorClientEnvironment, string> Addresses { get; } = new Dictionary<BrivodorClientEnvironment, string>();

        public static string BaseAddress(BrivodorClientEnvironment environment)
        {
            return Addresses.TryGetValue(environment, out var address)
                ? address
                : throw new InvalidOperationException($"No portal API address is configured for {environment}.");
        }
    }
}
