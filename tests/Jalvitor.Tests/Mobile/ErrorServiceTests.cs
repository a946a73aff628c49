/*
 * Starts App Center with Crashes, sends two exceptions through the error service using a fake
 * device and 20 caller entries, and reads back what Crashes recorded for each exception, matched
 * by reference. The API exception must arrive split into property batches, with long keys and
 * values cut and empty values dropped. The other exception must arrive as a single report holding
 * every property, empty ones included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Microsoft.AppCenter.Crashes;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The error service reports an error with the device's details and the caller's data (keys and
    /// values cut to 125 characters): API and front-end failures in batches of 20 non-empty
    /// properties, any other exception once with every property.
    /// </summary>
    public sealed class ErrorServiceTests
    {
        /// <summary>
        /// Fixed device details, so the reported version and OS values can be compared with
        /// literals.
        /// </summary>
        private sealed class Device : IDeviceInformationService
        {
            public string PlatformiOS => "iOS";
            public string PlatformAndroid => "Android";
            public string RuntimePlatform => "iOS";
            public string GetOSVersion() => "17.4";
            public string GetIPAddress() => "127.0.0.1";
            public string GetApplicationVersionNumber() => "5.2.0";
            public string GetApplicationBuildNumber() => "520";
            public string GetApplicationName() => "App";
            public string GetPackageName() => "com.example.app";
            public string GetDeviceModel() => "iPhone15,2";
            public string GetManufacturer() => "Apple";
            public void GoToDeveloperOptions() { }
            public string GetShortcutsBundle() => "DEV";
            public string GetApplicationBuildString() => "DEV 520 5.2.0";
        }

        /// <summary>
        /// Gives 20 entries: 18 short pairs, a 200-character key with a 300-character value to
        /// exercise cutting, and one empty value to exercise dropping.
        /// </summary>
        private static Dictionary<string, string> CallerData()
        {
            // 20 entries: one with a 200-character key, one with an empty value.
            var data = Enumerable.Range(0, 18).ToDictionary(i => $"k{i}", i => $"v{i}");
            data[new string('K', 200)] = new string('V', 300);
            data["empty"] = "";
            return data;
        }

        /// <summary>
        /// Matching by reference keeps reports for the other exception, or from other tests, out of
        /// the count.
        /// </summary>
        private static List<TrackedError> Tracked(Exception exception) =>
            Crashes.Errors.Where(e => ReferenceEquals(e.Exception, exception)).ToList();

        [Fact]
        public void TrackError_SplitsApiFailuresIntoBatchesAndSendsOthersOnce()
        {
            Microsoft.AppCenter.AppCenter.Start("test", typeof(Crashes));
            var service = new ErrorService(new Device(), null);

            var api = new ApiException("call failed");
            service.TrackError(api, true, "accounts", CallerData());
            var batches = Tracked(api);
            // 7 own properties + 19 non-empty caller ones = 26: a batch of 20 and one of 6.
            Assert.Equal(new[] { 20, 6 }, batches.Select(b => b.Properties.Count));
            // Merging the batches back into one dictionary also checks that no key was sent twice,
            // because ToDictionary throws on a duplicate key.
            var sent = batches.SelectMany(b => b.Properties).ToDictionary(p => p.Key, p => p.Value);
            Assert.Equal("Api", sent["Type"]);
            Assert.Equal("5.2.0", sent["VersionApp"]);
            Assert.Equal("17.4", sent["OSVersion"]);
            // Both the key and the value are cut to their first 125 characters: 200 K's and 300
            // V's each become 125.
            Assert.Equal(new string('V', 125), sent[new string('K', 125)]);
            Assert.False(sent.ContainsKey("empty"));

            var other = new InvalidOperationException("boom");
            service.TrackError(other, false, "home", CallerData());
            var once = Assert.Single(Tracked(other));
            // 27 is the 7 own properties plus all 20 caller entries, the empty one included, in
            // one report.
            Assert.Equal(27, once.Properties.Count);
            Assert.Equal("FeException", once.Properties["Type"]);
            // Unlike the API path, this path keeps the empty value as an empty string.
            Assert.Equal("", once.Properties["empty"]);
        }
    }
}
