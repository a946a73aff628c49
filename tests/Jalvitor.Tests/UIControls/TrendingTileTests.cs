/*
 * Builds a trending tile in a headless Forms device and binds it to a model whose footer command
 * records its parameter. It then fires the footer label's tap in code and checks the recorded
 * value. The named xUnit collection makes this class run one test at a time with the other device
 * tests, never in parallel with them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Jalvitor.Tests.Mobile;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The trending tile's footer runs the model's footer command with the second legend's data.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class TrendingTileTests : HeadlessDeviceTests
    {
        [Fact]
        public void Footer_tap_runs_the_footer_command_with_the_second_legend_data()
        {
            object received = null;
            var tile = new TrendingTile
            {
                BindingContext = new TrendingTileObservableModel
                {
                    ActionFooterCommand = new Command(p => received = p),
                    Legends = new ObservableCollection<TrendingTileLegendObservableModel>
                    {
                        new TrendingTileLegendObservableModel { Data = "inflows" },
                        new TrendingTileLegendObservableModel { Data = "outflows" },
                    },
                },
            };

            // The label is found by its XAML name, so renaming it inside the tile breaks this
            // lookup.
            var footer = tile.FindByName<Label>("footerTitleToBind");
            // Single() also fails the test unless the footer has exactly one tap recognizer;
            // SendTapped raises the tap in code, without a renderer.
            footer.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(footer);

            // Only the second legend's Data may reach the command, so "inflows" here would mean
            // the first legend was bound.
            Assert.Equal("outflows", received);
        }
    }
}
