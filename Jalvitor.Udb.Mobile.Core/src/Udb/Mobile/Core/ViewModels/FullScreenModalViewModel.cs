/*
 * Holds the bindable state of a full-screen modal: a title bar, an optional header button and an
 * optional link label. Every property writes its backing field through SetProperty, so the bound
 * page hears of each change even after it is shown. The class runs no logic itself; what it does
 * comes from the commands and values an opener assigns.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The full screen modal's view model (FullScreenModalPage): its title bar, its header button and its
    /// link, each set by the screen that opens it through INavigationService.NavigateToAsync(IViewModel).
    /// </summary>
    public sealed class FullScreenModalViewModel : BaseViewModel
    {
        /// <summary>
        /// False until set, so the title bar starts hidden.
        /// </summary>
        private bool _showTitle;
        private string _titleText;
        /// <summary>
        /// Colours start at Color.Default, the Xamarin.Forms value that keeps the control's
        /// platform colour until an opener assigns one.
        /// </summary>
        private Color _titleColor = Color.Default;
        private Color _titleBackgroundColor = Color.Default;
        /// <summary>
        /// This flag is separate from the button's command, icon and text below: setting those does
        /// not change it.
        /// </summary>
        private bool _hasHeaderButton;
        private ICommand _headerButtonCommand;
        private Color _headerButtonColor = Color.Default;
        private string _headerButtonIconSource;
        private string _headerButtonText;
        /// <summary>
        /// Likewise independent of the link's command, text and colour that follow.
        /// </summary>
        private bool _hasLinkLabel;
        private ICommand _linkLabelCommand;
        private string _linkLabelText;
        private Color _linkLabelColor = Color.Default;

        public bool ShowTitle { get => _showTitle; set => SetProperty(ref _showTitle, value); }
        public string TitleText { get => _titleText; set => SetProperty(ref _titleText, value); }
        public Color TitleColor { get => _titleColor; set => SetProperty(ref _titleColor, value); }
        public Color TitleBackgroundColor { get => _titleBackgroundColor; set => SetProperty(ref _titleBackgroundColor, value); }
        public bool HasHeaderButton { get => _hasHeaderButton; set => SetProperty(ref _hasHeaderButton, value); }
        public ICommand HeaderButtonCommand { get => _headerButtonCommand; set => SetProperty(ref _headerButtonCommand, value); }
        public Color HeaderButtonColor { get => _headerButtonColor; set => SetProperty(ref _headerButtonColor, value); }
        public string HeaderButtonIconSource { get => _headerButtonIconSource; set => SetProperty(ref _headerButtonIconSource, value); }
        public string HeaderButtonText { get => _headerButtonText; set => SetProperty(ref _headerButtonText, value); }
        public bool HasLinkLabel { get => _hasLinkLabel; set => SetProperty(ref _hasLinkLabel, value); }
        public ICommand LinkLabelCommand { get => _linkLabelCommand; set => SetProperty(ref _linkLabelCommand, value); }
        public string LinkLabelText { get => _linkLabelText; set => SetProperty(ref _linkLabelText, value); }
        public Color LinkLabelColor { get => _linkLabelColor; set => SetProperty(ref _linkLabelColor, value); }
    }
}
