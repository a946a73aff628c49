/*
 * Holds one alert banner's content text, link text, icon, theme and its link and close commands.
 * Of the properties here, only IsVisible goes through the toolkit's SetProperty, so it is the only
 * one whose change raises PropertyChanged; the others just store their field.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public sealed partial class AlertBannerListItem : ObservableObject
    {
        string _contentText;
        string _linkText;
        string _iconSource;
        bool _isVisibleSwippe;
        AlertBannerTheme _theme;
        ICommand _linkCommand;
        ICommand _closeCommand;

        public string ContentText { get => _contentText; set => _contentText = value; }
        public string LinkText { get => _linkText; set => _linkText = value; }
        public string IconSource { get => _iconSource; set => _iconSource = value; }
        public bool IsVisibleSwippe { get => _isVisibleSwippe; set => _isVisibleSwippe = value; }
        public AlertBannerTheme Theme { get => _theme; set => _theme = value; }
        public ICommand LinkCommand { get => _linkCommand; set => _linkCommand = value; }
        public ICommand CloseCommand { get => _closeCommand; set => _closeCommand = value; }

        /// <summary>
        /// The banner's key (its name in the analytics), and whether it is shown.
        /// </summary>
        bool _isVisible = true;
        public string KeyName { get; set; }
        /// <summary>
        /// SetProperty raises PropertyChanged only when the new value differs from the stored one,
        /// so setting false twice notifies once. The field starts true, so a new banner is shown
        /// until hidden.
        /// </summary>
        public bool IsVisible { get => _isVisible; set => SetProperty(ref _isVisible, value); }
    }
}
