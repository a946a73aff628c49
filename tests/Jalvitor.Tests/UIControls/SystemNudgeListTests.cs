using System;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Controls.Lists;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The nudge list built from its view shows the header and link its items carry (the item's
    /// properties bound by the list's template).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class SystemNudgeListTests : IDisposable
    {
        private readonly IPlatformServices _previous;

        public SystemNudgeListTests()
        {
            try
            {
                _previous = Device.PlatformServices;
            }
            catch (InvalidOperationException)
            {
                _previous = null; // no platform installed yet
            }
            Device.PlatformServices = new HeadlessPlatform();
        }

        public void Dispose() => Device.PlatformServices = _previous;

        [Fact]
        public void NudgeList_ShowsTheHeaderAndLinkOfItsItems()
        {
            var list = new SystemNudgeList
            {
                ItemsSource = new ObservableCollection<SystemNudgeListItem> { new SystemNudgeListItem { Header = "Scheduled maintenance", Link = "Details" } }
            };

            var texts = list.Descendants().OfType<Label>().Select(l => l.Text).ToList();

            Assert.Contains("Scheduled maintenance", texts);
            Assert.Contains("Details", texts);
        }
    }
}
