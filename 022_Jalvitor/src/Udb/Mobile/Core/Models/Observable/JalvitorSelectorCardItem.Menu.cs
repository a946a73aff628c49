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
