/*
 * Checks that a JalvitorSelectorCard item's PageFontColor follows its IsSelected flag, using
 * colours read from the application's resources.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Jalvitor.Tests.Mobile;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The selector card repaints a card in the selected colours when it is selected, and back when
    /// it is not.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class JalvitorSelectorCardTests : HeadlessDeviceTests
    {
        [Fact]
        public void Selecting_a_card_paints_it_in_the_selected_colours()
        {
            // A fresh Application holds only these three colour keys. The two asserted ones get
            // distinct colours (Blue and Gray), so each assertion shows which resource the item
            // took.
            Application.Current = new Application();
            Application.Current.Resources.Add(StyleConstants.WhiteBackgroundKey, Color.White);
            Application.Current.Resources.Add(StyleConstants.AC4ColorKey, Color.Blue);
            Application.Current.Resources.Add(StyleConstants.JalvitorGray73ColorKey, Color.Gray);
            var item = new JalvitorSelectorCardItem();
            // The item belongs to the card's ElementList, alongside a second unselected item,
            // before its flag is changed.
            var card = new JalvitorSelectorCard { ElementList = new ObservableCollection<JalvitorSelectorCardItem> { item, new JalvitorSelectorCardItem() } };

            // Selected takes the AC4ColorKey colour. Deselecting switches back to the
            // JalvitorGray73ColorKey colour.
            item.IsSelected = true;
            Assert.Equal(Color.Blue, item.PageFontColor);

            item.IsSelected = false;
            Assert.Equal(Color.Gray, item.PageFontColor);
        }
    }
}
