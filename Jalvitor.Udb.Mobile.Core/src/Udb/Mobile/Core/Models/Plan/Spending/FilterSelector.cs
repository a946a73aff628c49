/*
 * Holds one filter choice's type, name, value and description text, and whether it is picked.
 */
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Spending
{
    /// <summary>
    /// Represents the different filters that can be applied to category page
    /// </summary>
    public sealed class FilterSelector : ObservableObject
    {
        string filterType;
        public string FilterType { get => filterType; set => filterType = value; }


        string description;
        public string Description { get => description; set => description = value; }


        bool descriptionVisibility;
        /// <summary>
        /// Write-only: the description's visibility can be set but not read back here.
        /// </summary>
        public bool DescriptionVisibility { set => descriptionVisibility = value; }


        bool _isSelected;
        public bool IsSelected { get => _isSelected; set => _isSelected = value; }

        string name;
        public string Name { get => name; set => name = value; }


        string value;
        /// <summary>
        /// The field is named value, so the setter needs this.value to tell the field apart from
        /// the setter's implicit value parameter.
        /// </summary>
        public string Value { get => value; set => this.value = value; }
    }
}
