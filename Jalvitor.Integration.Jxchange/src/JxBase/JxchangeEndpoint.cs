using System;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange
{
    /// <summary>
    /// Where the jXchange service clients send their requests. The JXCHANGE_ADDRESS setting (an
    /// environment variable) names the base address; each service is reached at that address plus
    /// its own name. Without the setting, the base is the local stand-in server on 127.0.0.1.
    /// </summary>
    public static class JxchangeEndpoint
    {
        public const string AddressSetting = "JXCHANGE_ADDRESS";

        public const string DefaultAddress = "http://127.0.0.1:5085/jXchange/";

        public static string BaseAddress
        {
            get
            {
                string address = Environment.GetEnvironmentVariable(AddressSetting);
                return string.IsNullOrWhiteSpace(address) ? DefaultAddress : address;
            }
        }

        public static EndpointAddress ForService(string serviceName)
        {
            string baseAddress = BaseAddress.EndsWith("/") ? BaseAddress : BaseAddress + "/";
            return new EndpointAddress(baseAddress + serviceName);
        }

        /// <summary>
        /// SOAP 1.1 over HTTP, with room for the large check-image replies; https addresses get
        /// transport security.
        /// </summary>
        public static BasicHttpBinding CreateBinding()
        {
            BasicHttpBinding binding = BaseAddress.StartsWith("https:", StringComparison.OrdinalIgnoreCase)
                ? new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                : new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            return binding;
        }
    }
}
