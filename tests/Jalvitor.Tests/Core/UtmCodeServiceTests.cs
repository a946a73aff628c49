/*
 * Points the preferences store at a fresh temporary folder and resolves the campaign-code service
 * from the container. The test walks the service through one cycle: nothing stored, parse a link,
 * save, read back. Navigation and application properties are supplied as proxies that throw on any
 * call, so the cycle must not touch them. Dispose restores the original folder and deletes the
 * temporary one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// Campaign codes read from an incoming link are kept in the preferences and handed back for
    /// the API payloads: every code with a value, as a list or one query string, and apart the
    /// codes added on to the utm_ ones.
    /// </summary>
    [Collection("Preferences store")]
    public sealed class UtmCodeServiceTests : IDisposable
    {
        /// <summary>
        /// Read in a field initializer, before the constructor body swaps the folder.
        /// </summary>
        private readonly string _previousFolder = Preferences.Folder;
        /// <summary>
        /// Formatting the GUID without hyphens ("N") gives each test instance its own folder name.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));
        private readonly IUtmCodeService _service;

        public UtmCodeServiceTests()
        {
            // Set before the service is resolved or used.
            Preferences.Folder = _folder;
            var container = AppContainer.Create();
            // Any call on these proxies throws with the method's name, so an unexpected call shows
            // up in the failure.
            container.RegisterSingleton(() => DispatchProxy.Create<INavigationService, Unused>());
            container.RegisterSingleton(() => DispatchProxy.Create<IApplicationProperties, Unused>());
            _service = container.Resolve<IUtmCodeService>();
        }

        public void Dispose()
        {
            Preferences.Folder = _previousFolder;
            // Deleted recursively, and only if something created the folder.
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void CodesFromALinkAreKeptAndHandedBackForThePayload()
        {
            // With nothing saved, the stored codes are null and the payload list is empty.
            Assert.Null(_service.GetUTMCodeFromPreferences());
            Assert.Empty(_service.GetUTMCodesForAPIPayload());

            // spring%20sale is percent-encoded, and products is not a campaign code.
            var link = new Uri("jalvitor://enroll?utm_source=mail&utm_campaign=spring%20sale&gclid=abc&products=CHK");
            var (uri, codes) = _service.GetAndParseUtmCodes(link);
            // The same Uri instance comes back alongside the parsed codes.
            Assert.Same(link, uri);
            // The parsed campaign value is decoded, so %20 becomes a space.
            Assert.Equal("spring sale", codes.UTMCampaign);
            Assert.Equal("CHK", codes.Products);

            _service.SaveUTMCodes(codes);

            Assert.Equal("mail", _service.GetUTMCodeFromPreferences().UTMSource);
            // The payload keeps utm_source, utm_campaign and gclid in that order and leaves
            // products out.
            Assert.Equal(new[] { "utm_source=mail", "utm_campaign=spring sale", "gclid=abc" },
                _service.GetUTMCodesForAPIPayload().Select(c => $"{c.Code}={c.Value}"));
            // Joined as a query string, the space is encoded again as %20 and the pairs are
            // separated by &.
            Assert.Equal("utm_source=mail&utm_campaign=spring%20sale&gclid=abc", _service.GetUTMCodesForAPIPayloadToString());
            // Of the saved codes, only gclid counts as added on to the utm_ ones.
            Assert.Equal("gclid", Assert.Single(_service.GetUTMCodesToAppend()).Code);
        }

        public class Unused : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => throw new InvalidOperationException(targetMethod.Name);
        }
    }
}
