using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Spending
{
    /// <summary>
    /// It represents the categories list in categories filter page
    /// </summary>
    public sealed partial class FilterCategory : ObservableObject
    {
        /// <summary>
        /// Only the backing field is assigned. This setter never calls ObservableObject's change
        /// notification.
        /// </summary>
        PfmCategory _category;
        public PfmCategory Category { get => _category; set => _category = value; }


        /// <summary>
        /// Setting this does not raise a property change notification.
        /// </summary>
        bool _isSelected;
        public bool IsSelected { get => _isSelected; set => _isSelected = value; }

        /// <summary>The category's id as the spending calls send it.</summary>
        public int Value { get; set; }


        /// <summary>
        /// Icon based on category id
        /// </summary>
        public string CategoryIcon { get; }
    }
}
