/*
 * Checks two DataTemplateSelectors by identity. Each is given its own DataTemplate instances, and
 * the test asserts which instance comes back for each item.
 */
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    public class TemplateSelectorTests
    {
        [Fact]
        public void ModelsAndHoldings_GivesHoldingsTilesTheHoldingsLayout_AndEverythingElseTheModelsLayout()
        {
            // Both templates build a Label, so only reference identity, checked with Assert.Same,
            // tells them apart.
            var models = new DataTemplate(typeof(Label));
            var holdings = new DataTemplate(typeof(Label));
            var selector = new ModelsAndHoldingsTemplateSelector { ModelsTemplate = models, HoldingsTemplate = holdings };

            // Only RiaEnum.Holdings picks the holdings template. Models, and an object that isn't
            // a tile model at all, fall to the models template.
            Assert.Same(holdings, selector.SelectTemplate(new ModelsAndHoldingsTileModel { RiaType = RiaEnum.Holdings }, null));
            Assert.Same(models, selector.SelectTemplate(new ModelsAndHoldingsTileModel { RiaType = RiaEnum.Models }, null));
            Assert.Same(models, selector.SelectTemplate("not a tile", null));
        }

        [Fact]
        public void MessageCenter_GivesReadMessagesTheReadLayout_AndOtherRowsTheUnreadOne()
        {
            var read = new DataTemplate(typeof(Label));
            var unread = new DataTemplate(typeof(Label));
            var selector = new MessageCenterDataTemplateSelector { ReadMessageData = read, UnReadMessageData = unread };

            // HasBeenRead true picks the read template. A default message, with HasBeenRead false,
            // gets the unread one.
            Assert.Same(read, selector.SelectTemplate(new Jalvitor.Udb.Models.MessageCenter.Message { HasBeenRead = true }, null));
            Assert.Same(unread, selector.SelectTemplate(new Jalvitor.Udb.Models.MessageCenter.Message(), null));
        }
    }
}
