/*
 * Holds a screen's navigation bar settings as bindable properties. Each setter goes through the
 * toolkit's SetProperty, which stores the value and raises PropertyChanged only when it differs
 * from the stored one, so a bound bar updates on real changes only.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A screen's bar: its title, whether the back button shows, and its left icon with the icon's
    /// image, text, command and state.
    /// </summary>
    public sealed class NavBarButtonProperties : ObservableObject
    {
        private string _titleText;
        /// <summary>
        /// Starts true, so a new bar shows its back button until a screen turns it off; the other
        /// flags start false and the texts null.
        /// </summary>
        private bool _showBackButton = true;
        private bool _showTitleLeftIcon;
        private string _titleLeftIconSource;
        private ICommand _onTitleLeftIconCommand;
        private string _titleLeftIconText;
        private bool _titleLeftIconIsVisible;
        /// <summary>
        /// Starts true, so the left icon can be tapped unless a screen disables it.
        /// </summary>
        private bool _titleLeftIconIsEnabled = true;

        public string TitleText { get => _titleText; set => SetProperty(ref _titleText, value); }
        public bool ShowBackButton { get => _showBackButton; set => SetProperty(ref _showBackButton, value); }
        public bool ShowTitleLeftIcon { get => _showTitleLeftIcon; set => SetProperty(ref _showTitleLeftIcon, value); }
        public string TitleLeftIconSource { get => _titleLeftIconSource; set => SetProperty(ref _titleLeftIconSource, value); }
        public ICommand OnTitleLeftIconCommand { get => _onTitleLeftIconCommand; set => SetProperty(ref _onTitleLeftIconCommand, value); }
        public string TitleLeftIconText { get => _titleLeftIconText; set => SetProperty(ref _titleLeftIconText, value); }
        public bool TitleLeftIconIsVisible { get => _titleLeftIconIsVisible; set => SetProperty(ref _titleLeftIconIsVisible, value); }
        public bool TitleLeftIconIsEnabled { get => _titleLeftIconIsEnabled; set => SetProperty(ref _titleLeftIconIsEnabled, value); }
    }
}
