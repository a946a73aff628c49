using System.Collections.Immutable;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The names the joint-pending screen reads that its file does not hold: whether its load shows
    /// the loader, and the option cards it builds from the product's content.
    /// </summary>
    public sealed partial class JointApplicationPendingViewModel
    {
        public bool ShowSpinner { get; set; } = true;

        ImmutableList<JalvitorSelectorCardItem> _childItems = ImmutableList<JalvitorSelectorCardItem>.Empty;
        public ImmutableList<JalvitorSelectorCardItem> ChildItems
        {
            get => _childItems;
            set { _childItems = value; OnPropertyChanged(); }
        }
    }
}
