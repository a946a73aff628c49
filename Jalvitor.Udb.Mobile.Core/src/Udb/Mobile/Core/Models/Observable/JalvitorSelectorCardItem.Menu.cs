using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A card as a selector's grouped list and a menu panel show it: its subtitle, the group it stands in
    /// (or whether it is the group's separator), and as a menu item, its navigation commands and parameters.
    /// </summary>
    public sealed partial class JalvitorSelectorCardItem
    {
        string _subTitle;

        public string SubTitle { get => _subTitle; set => SetProperty(ref _subTitle, value); }
        public bool IsGroupSeparator { get; set; }
        public JalvitorSelectorCardItemGroup JalvitorSelectorCardItemGroup { get; set; }
        public ICommand ItemNavigating { get; set; }
        public ICommand ItemNavigated { get; set; }
        public string Params { get; set; }
    }

    /// <summary>The group a selector card stands in, by its title.</summary>
    public sealed class JalvitorSelectorCardItemGroup
    {
        public string Title { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A card of the managed portfolio enrolment's account choices: its lead icon, the account's number
    /// as its message and value, its instructions and options (the cards it groups), and the step it stands in.
    /// </summary>
    public sealed partial class JalvitorSelectorCardItem
    {
        public string LeadIcon { get; set; }
        public string Message { get; set; }
        public string Value { get; set; }
        public string Instructions { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<JalvitorSelectorCardItem> Options { get; set; }
        public System.WeakReference<Jalvitor.Udb.Mobile.ViewModels.EnrollmentBaseViewModel> BaseParentPageViewModel { get; set; }

        /// <summary>A goal's card: its key and texts, its line, image and complementary description, and its selection.</summary>
        public string DisplayKey { get; set; }
        public string DisplayKeyText { get; set; }
        public string DisplayText { get; set; }
        public string DisplayValue { get; set; }
        public string DisplaySubText { get; set; }
        public string TypeLine { get; set; }
        public string ImageUrl { get; set; }
        public string ComplementaryDescription { get; set; }
        public SelectorStatusType SelectorStatusType { get; set; }
    }

    /// <summary>A selector card's state.</summary>
    public enum SelectorStatusType
    {
        NotSelected,
        Selected
    }

    /// <summary>A switcher's content of text.</summary>
    public sealed class JalvitorTextSwitcherModel
    {
        public string Content { get; set; }
    }
}
