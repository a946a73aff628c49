using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ProductAndServices;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// Only IsSelected and HeaderLists raise PropertyChanged. Changes to the auto-properties after
    /// binding do not reach the view.
    /// </summary>
    public sealed class ProductDetail : ObservableObject
    {
        bool _isSelected;

        List<HeaderList> _headerLists;
        public ProductAndServicesTypes ProductAndServicesTypes { get; set; }
        public string Title { get; set; }
        public Color TitleColor { get; set; }
        public string Icon { get; set; }
        public string Detail { get; set; }
        /// <summary>
        /// Order is stored only; nothing here sorts items by it.
        /// </summary>
        public int Order { get; set; }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                SetProperty(ref _isSelected, value);
            }
        }

        public List<HeaderList> HeaderLists
        {
            get
            {
                return _headerLists;
            }
            set
            {
                SetProperty(ref _headerLists, value);
            }
        }

        /// <summary>
        /// RowTappedCommand takes the tapped ProductDetail as its typed parameter and is null
        /// unless assigned.
        /// </summary>
        public Command<ProductDetail> RowTappedCommand { get; set; }
    }
}
