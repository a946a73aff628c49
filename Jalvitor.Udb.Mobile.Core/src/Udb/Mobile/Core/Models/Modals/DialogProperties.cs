/*
 * Holds a configurable dialog's content as observable properties, so a bound dialog updates when
 * any of them is reassigned. The content is a header, icon, title, message, sub-message, up to
 * three button texts, line limits and option lists. Every property except AdditionalInfo goes
 * through SetProperty. AdditionalInfo is a plain property that travels with the dialog and raises
 * no notification.
 */
using System.Collections.ObjectModel;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Modals
{
    /// <summary>
    /// Derives from ObservableObject, whose SetProperty compares the old and new values and
    /// notifies only on a change.
    /// </summary>
    public sealed class DialogProperties : ObservableObject
    {
        private string _header;
        private string _mainIcon;
        private string _title;
        private bool _hasBodySeparatorLine;
        private int _titleMaxLines;
        private string _message;
        private int _messageMaxLines;
        private string _button1Text;
        private string _button2Text;
        private string _button3Text;
        private string _subMessage;
        /// <summary>
        /// Unset fields keep their defaults: null for strings and collections, false, and zero for
        /// the line limits.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem> _optionsSelected;
        private System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem> _selectorOptions;
        private System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.IconTitleAndDescriptionModel> _descriptionOptions;

        public string Header { get => _header; set => SetProperty(ref _header, value); }
        public string MainIcon { get => _mainIcon; set => SetProperty(ref _mainIcon, value); }
        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public bool HasBodySeparatorLine { get => _hasBodySeparatorLine; set => SetProperty(ref _hasBodySeparatorLine, value); }
        public int TitleMaxLines { get => _titleMaxLines; set => SetProperty(ref _titleMaxLines, value); }
        public string Message { get => _message; set => SetProperty(ref _message, value); }
        public string SubMessage { get => _subMessage; set => SetProperty(ref _subMessage, value); }
        public int MessageMaxLines { get => _messageMaxLines; set => SetProperty(ref _messageMaxLines, value); }
        public string Button1Text { get => _button1Text; set => SetProperty(ref _button1Text, value); }
        public string Button2Text { get => _button2Text; set => SetProperty(ref _button2Text, value); }
        public string Button3Text { get => _button3Text; set => SetProperty(ref _button3Text, value); }
        /// <summary>
        /// Replacing the collection raises PropertyChanged here. Adding or removing items is
        /// reported by the ObservableCollection itself, not by this class.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem> SelectorOptions { get => _selectorOptions; set => SetProperty(ref _selectorOptions, value); }
        /// <summary>
        /// This is a separate field and collection from SelectorOptions, so setting one does not
        /// change the other.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem> OptionsSelected { get => _optionsSelected; set => SetProperty(ref _optionsSelected, value); }
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.IconTitleAndDescriptionModel> DescriptionOptions { get => _descriptionOptions; set => SetProperty(ref _descriptionOptions, value); }
        /// <summary>
        /// What the caller hands the dialog to get back with its result.
        /// </summary>
        public string AdditionalInfo { get; set; }
    }
}
