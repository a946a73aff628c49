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
    public sealed partial class ProductDetail : ObservableObject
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

        /// <summary>
        /// The product's place in the content (its path), who sees it (secure pages only, the
        /// login tab), where its content comes from (its kind and ids) and that content, and the
        /// texts, image and buttons of its modal.
        /// </summary>
        public string Path { get; set; }
        public bool EnableForSecurePage { get; set; }
        public bool DisplayOnLoginTab { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ContentType ContentType { get; set; }
        public string AmplienceId { get; set; }
        public string LoginId { get; set; }
        public AssetItem Content { get; set; }
        public string TemplateName { get; set; }
        public string Description { get; set; }
        public string ActionButtonTitle { get; set; }
        public string LoggedInActionButtonTitle { get; set; }
        public string LoggedInActionButtonLink { get; set; }
        public string ImageSrc { get; set; }
        public string IconAltText { get; set; }
        public string ImageName { get; set; }
        public bool IsBankLabelVisible { get; set; }

        /// <summary>
        /// The product page's headers, as its content lays them out: banners, carousels, tiles,
        /// vertical lists and member lists.
        /// </summary>
        public List<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.AlertBanner> AlertBanners { get; set; } = new List<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.AlertBanner>();
        public List<HeaderList> ProductsServicesCarousel { get; set; } = new List<HeaderList>();
        public List<HeaderList> ProductsServicesTiles { get; set; } = new List<HeaderList>();
        public List<HeaderList> ProductsServicesVerticals { get; set; } = new List<HeaderList>();
        public List<HeaderList> MyMembers { get; set; } = new List<HeaderList>();

        /// <summary>
        /// An area page's layout: its subtitle, its summary texts (the first is the footer) and
        /// its rows, each under its anchor's heading.
        /// </summary>
        public string Subtitle { get; set; }
        public List<ProductSummaryText> SummaryText { get; set; } = new List<ProductSummaryText>();
        public List<ProductServicesVerticalDisplayModel> VerticalRows { get; set; } = new List<ProductServicesVerticalDisplayModel>();

        /// <summary>
        /// The product's agreement, as the invest page lists it.
        /// </summary>
        public ProductAgreement Agreement { get; set; }

        /// <summary>
        /// The product's rows (each under its group's label) and whether its page shows a footer.
        /// </summary>
        public List<ProductServicesVerticalDisplayModel> ProductItemsMap { get; set; } = new List<ProductServicesVerticalDisplayModel>();
        public bool HasFooter { get; set; }
    }

    public sealed class ProductSummaryText
    {
        public string MessageText { get; set; }
    }
}
