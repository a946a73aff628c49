using System;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The greeting's two lines (GreetingTileTemplate binds Info.Description1 and Info.Description2);
    /// the tile writes them as it starts, for the hour of the device's clock.
    /// </summary>
    public sealed partial class GreetingTileViewModel
    {
        public GreetingInfo Info { get; } = new GreetingInfo();

        public override void Init() => SetWishText(DateTime.Now.Hour);
    }

    /// <summary>
    /// The greeting (Description1) and the customer's name (Description2).
    /// </summary>
    public sealed class GreetingInfo : ObservableObject
    {
        private string _description1;
        private string _description2;

        public string Description1 { get => _description1; set => SetProperty(ref _description1, value); }
        public string Description2 { get => _description2; set => SetProperty(ref _description2, value); }
    }
}
