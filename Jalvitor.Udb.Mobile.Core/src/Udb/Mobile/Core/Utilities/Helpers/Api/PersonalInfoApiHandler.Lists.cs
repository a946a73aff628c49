using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The profile's choice lists the handler's lookups read: each list's read is recorded in the
    /// analytics under its name, and read from the profile service's metadata or reference data.
    /// </summary>
    public sealed partial class PersonalInfoApiHandler
    {
        private async Task<T> ConfigureRetrieveMetadata<T>(RetrieveListConfig<T> config)
        {
            await config.TrackReadAsync();
            return await ExecuteWithTryCatch(() => _udbProfileService.RetrieveMetadataAsync<T>(config.ListName, CancellationToken.None));
        }

        private async Task<T> ConfigureRetrieveReferenceData<T>(RetrieveListConfig<T> config)
        {
            await config.TrackReadAsync();
            return await ExecuteWithTryCatch(() => _udbProfileService.RetrieveReferenceDataAsync<T>(config.ListName, CancellationToken.None));
        }
    }

    /// <summary>
    /// A choice list of the profile: its name on the back end, and the analytics that record its read.
    /// </summary>
    public abstract class RetrieveListConfig<T>
    {
        private readonly IAnalyticService _analyticService;

        protected RetrieveListConfig(IAnalyticService analyticService, string listName)
        {
            _analyticService = analyticService;
            ListName = listName;
        }

        public string ListName { get; }

        public Task TrackReadAsync() => _analyticService?.TrackEventAsync($"Retrieve {ListName}") ?? Task.CompletedTask;
    }

    /// <summary>The e-mail types, a plain list.</summary>
    public sealed class RetrieveEmailTypesConfig : RetrieveListConfig<string[]>
    {
        public RetrieveEmailTypesConfig(IAnalyticService analyticService) : base(analyticService, "emailTypes") { }
    }

    /// <summary>The phone types, by code.</summary>
    public sealed class RetrievePhoneTypesConfig : RetrieveListConfig<ReadOnlyDictionary<string, string>>
    {
        public RetrievePhoneTypesConfig(IAnalyticService analyticService) : base(analyticService, "phoneTypes") { }
    }

    /// <summary>The employment statuses, by code.</summary>
    public sealed class RetrieveEmploymentTypesConfig : RetrieveListConfig<ReadOnlyDictionary<string, string>>
    {
        public RetrieveEmploymentTypesConfig(IAnalyticService analyticService) : base(analyticService, "employmentTypes") { }
    }

    /// <summary>The marital statuses, by code.</summary>
    public sealed class RetrieveMaritalTypesConfig : RetrieveListConfig<ReadOnlyDictionary<string, string>>
    {
        public RetrieveMaritalTypesConfig(IAnalyticService analyticService) : base(analyticService, "maritalTypes") { }
    }

    /// <summary>The tax id types, by code.</summary>
    public sealed class RetrieveTaxStatesConfig : RetrieveListConfig<ReadOnlyDictionary<string, string>>
    {
        public RetrieveTaxStatesConfig(IAnalyticService analyticService) : base(analyticService, "taxStates") { }
    }
}
