/*
 * Holds the settings for setting up an API service call: an endpoint prefix, the API it targets,
 * and two flags. Every constructor funnels into InitValues, so all four properties are assigned
 * when the object is built. Arguments left out become the Api enum's default (zero) value and
 * false for both flags.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.DTOs
{
    public sealed class ApiServiceInitializer
    {
        public string EndpointPrefix { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Api ApiType { get; set; }
        public bool IsRegisterApplicant { get; set; }
        public bool ForceNew { get; set; }

        public ApiServiceInitializer(string endpointPrefix)
        {
            InitValues(endpointPrefix, default, false, false);
        }

        public ApiServiceInitializer(string endpointPrefix, Api apiType)
        {
            InitValues(endpointPrefix, apiType, false, false);
        }

        public ApiServiceInitializer(string endpointPrefix, Api apiType, bool isRegisterApplicant)
        {
            InitValues(endpointPrefix, apiType, isRegisterApplicant, false);
        }

        public ApiServiceInitializer(string endpointPrefix, Api apiType, bool isRegisterApplicant, bool forceNew)
        {
            InitValues(endpointPrefix, apiType, isRegisterApplicant, forceNew);
        }

        /// <summary>
        /// This is the one place that sets all four properties, so a new property added here must
        /// also be passed by every constructor.
        /// </summary>
        private void InitValues(string endpointPrefix, Api apiType, bool isRegisterApplicant, bool forceNew)
        {
            EndpointPrefix = endpointPrefix;
            ApiType = apiType;
            IsRegisterApplicant = isRegisterApplicant;
            ForceNew = forceNew;
        }
    }
}
