/*
 * Holds the texts, icon and footer state of a product tile's header, plus the marketing content
 * fields that describe which tile to show and what it opens. The title, subtitle, icon source,
 * empty-body and footer values use SetProperty and so raise PropertyChanged when they change. The
 * fields from Icon to ComplementaryColor are plain auto-properties that raise nothing. Changing
 * one of them after a view has bound to it sends that view no update.
 */
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    public sealed class ProductTileResourceModel : ObservableObject
    {
        string _titleADADescription;
        public string TitleADADescription { get => _titleADADescription; set => SetProperty(ref _titleADADescription, value); }

        string _titleAutomationId;
        public string TitleAutomationId { get => _titleAutomationId; set => SetProperty(ref _titleAutomationId, value); }

        // The header's icon, its size, its command (made enabled or not) and the icon's colour.
        public string Icon { get; set; }

        // The tile as marketing content gives it: its key, the screen it opens (by the action's
        // type name), its texts and its order among the tiles.
        public string Key { get; set; }
        /// <summary>
        /// The screen to open is carried twice: by type name here, and as a ModalTransitionInfo in
        /// ActionType. The class does not keep the two in step.
        /// </summary>
        public string ActionTypeName { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.ModalTransitionInfo ActionType { get; set; }
        public string LocTitle { get; set; }
        public string LocMessage { get; set; }
        public string LocContext { get; set; }
        /// <summary>
        /// Defaults to 0 when the content gives no order, so every unordered tile holds that same
        /// value.
        /// </summary>
        public int ProductOrder { get; set; }
        public string LocButton { get; set; }
        public double IconHeight { get; set; }
        public double IconWidth { get; set; }
        /// <summary>
        /// A factory rather than a command: each call passes a bool and gets an ICommand back. The
        /// model stores only the delegate, never a built command.
        /// </summary>
        public System.Func<bool, System.Windows.Input.ICommand> Command { get; set; }
        public Xamarin.Forms.Color ComplementaryColor { get; set; }

        string _title;
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        string _subTitleADADescription;
        public string SubTitleADADescription { set => SetProperty(ref _subTitleADADescription, value); }

        string _subTitleAutomationId;
        public string SubTitleAutomationId { get => _subTitleAutomationId; set => SetProperty(ref _subTitleAutomationId, value); }

        string _subTitle;
        public string SubTitle { get => _subTitle; set => SetProperty(ref _subTitle, value); }

        string _iconSource;
        public string IconSource { get => _iconSource; set => SetProperty(ref _iconSource, value); }

        string _iconAutomationId;
        public string IconAutomationId { get => _iconAutomationId; set => SetProperty(ref _iconAutomationId, value); }

        string _emptyBodyText;
        public string EmptyBodyText { set => SetProperty(ref _emptyBodyText, value); }

        string _emptyBodyADADescription;
        public string EmptyBodyADADescription { set => SetProperty(ref _emptyBodyADADescription, value); }

        string _emptybodyAutomationId;
        public string EmptyBodyAutomationId { set => SetProperty(ref _emptybodyAutomationId, value); }

        string _footerADADescription;
        public string FooterADADescription { get => _footerADADescription; set => SetProperty(ref _footerADADescription, value); }

        string _footerAutomationId;
        public string FooterAutomationId { get => _footerAutomationId; set => SetProperty(ref _footerAutomationId, value); }

        string _footerText;
        public string FooterText { get => _footerText; set => SetProperty(ref _footerText, value); }

        bool _footerIsVisible;
        /// <summary>
        /// Visibility and IsEnabledFooter are separate flags, so a footer can be shown while
        /// disabled.
        /// </summary>
        public bool FooterIsVisible { get => _footerIsVisible; set => SetProperty(ref _footerIsVisible, value); }

        bool _isEnabledFooter;
        public bool IsEnabledFooter { set => SetProperty(ref _isEnabledFooter, value); }
    }
}
