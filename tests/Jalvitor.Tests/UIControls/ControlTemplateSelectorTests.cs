using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.UIControls.Controls.Tiles;
using Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.UberTile;
using Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The tiles' selector gives a tile's subclass its own template before its base's, a spending
    /// transaction its row, and anything else the plain tile.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ControlTemplateSelectorTests : HeadlessDeviceTests
    {
        [Fact]
        public void PicksTheSubclassTemplateBeforeTheBase_AndThePlainTileOtherwise()
        {
            var selector = new ControlTemplateSelector();
            var schedulePayment = (SchedulePaymentBorrowTileViewModel)RuntimeHelpers.GetUninitializedObject(typeof(SchedulePaymentBorrowTileViewModel));

            Assert.IsType<SchedulePaymentBorrowTileTemplate>(selector.SelectTemplate(schedulePayment, null).CreateContent());
            Assert.IsType<TransactionTileTemplate>(selector.SelectTemplate(new PfmTransactionWrapper(), null).CreateContent());
            Assert.IsType<BaseTileTemplate>(selector.SelectTemplate("not a tile", null).CreateContent());
        }

        /// <summary>
        /// The borrowing, net worth chart and revolving account tiles get the templates both selectors made for them.
        /// </summary>
        [Fact]
        public void BorrowNetworthAndRevolvingTilesGetTheirOwnTemplates()
        {
            object Tile<T>() => RuntimeHelpers.GetUninitializedObject(typeof(T));

            Assert.IsType<Jalvitor.Elrilia.Mobile.UIControls.Controls.BorrowUberTile>(new ControlTemplateSelector().SelectTemplate(Tile<BorrowUberTileViewModel>(), null).CreateContent());
            Assert.IsType<NetworthChartTileTemplate>(new ControlTemplateSelector().SelectTemplate(Tile<NetworthChartTileViewModel>(), null).CreateContent());
            Assert.IsType<Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan.CreditScore.RevolvingAccountTileTemplate>(new PlanUberTileTemplateSelector().SelectTemplate(Tile<Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles.RevolvingAccountTileViewModel>(), null).CreateContent());
        }
    }
}
