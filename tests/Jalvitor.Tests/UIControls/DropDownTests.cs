using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The drop-down built from its view: an item chosen through it is the one its list's
    /// Bindings hold, where the drop-down reads its SelectedItem back.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DropDownTests : IDisposable
    {
        private readonly IPlatformServices _previous;

        public DropDownTests()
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
        public void DropDown_KeepsTheChosenItemInItsListBindings()
        {
            var items = new ObservableCollection<ItemPicker<object>> { new ItemPicker<object>(null, "1", "One"), new ItemPicker<object>(null, "2", "Two") };
            var dropDown = new JalvitorDropDown { ItemsSource = items, SelectedItem = items[1] };

            var body = Assert.IsType<JalvitorDropDownBody>(Assert.Single(dropDown.Children));
            Assert.Same(items, body.ItemsSource);
            Assert.Same(items[1], body.Bindings.SelectedItem);
        }
    }
}
