using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The binding context of a shell item whose tabs show badges: IsLoading while the badges' data loads.
    /// </summary>
    public sealed class ShellItemModel : ObservableObject
    {
        private bool _isLoading;

        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }
    }
}
