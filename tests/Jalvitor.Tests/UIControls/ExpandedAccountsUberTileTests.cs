using System;
using Jalvitor.Tests.Mobile;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The expanded account tile hands its automation ids to its parts and shows the out-of-sync
    /// alert only while the account is out of sync.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ExpandedAccountsUberTileTests : HeadlessDeviceTests
    {
        [Fact]
        public void Tile_sets_its_parts_automation_ids_and_toggles_the_out_of_sync_alert()
        {
            // The styles and colour the tile's XAML names; the app's style dictionaries hold none yet.
            Application.Current = new Application();
            foreach (var key in new[] { "fs16-lh20-normal-left-primary-dk", "fs12-lh17-normal-left-neutral-d", "fs16-lh20-bold-right-brand-t-pri" })
                Application.Current.Resources.Add(key, new Style(typeof(Label)));
            Application.Current.Resources.Add("BaseColorList 1-LC-UsageOption1-BgColor", Color.Gray);
            var tile = new ExpandedAccountsUberTile { BankIconAutomationId = "BankIcon", IsOutOfSync = true };

            Assert.Equal("BankIcon", tile.FindByName<View>("BankIconCell").AutomationId);
            Assert.True(tile.FindByName<View>("OutOfSyncContainer").IsVisible);

            tile.IsOutOfSync = false;

            Assert.False(tile.FindByName<View>("OutOfSyncContainer").IsVisible);
        }
    }
}
