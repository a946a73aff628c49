using System.Collections.Generic;
using System.Reflection;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// A data service sets its API client up from its initializer when it is made, keeping a
    /// client that already exists, and a refresh repeats the same set-up with a new client forced.
    /// </summary>
    public sealed class BaseDataServiceTests
    {
        [Fact]
        public void ClientIsSetUpOnCreationAndForcedOnRefresh()
        {
            var api = DispatchProxy.Create<IApiService, RecordingApi>();
            var service = new DataService(new ApiServiceInitializer("v1/enroll", Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Api.EnrollApi, true), api);

            service.RefreshApiServiceClient();

            Assert.Equal(new[] { "v1/enroll EnrollApi True False", "v1/enroll EnrollApi True True" }, ((RecordingApi)(object)api).Calls);
        }

        private sealed class DataService : BaseDataService
        {
            public DataService(ApiServiceInitializer initializer, IApiService apiService) : base(initializer, apiService, null) { }
        }

        public class RecordingApi : DispatchProxy
        {
            public List<string> Calls { get; } = new List<string>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                Calls.Add(string.Join(" ", args));
                return null;
            }
        }
    }
}
