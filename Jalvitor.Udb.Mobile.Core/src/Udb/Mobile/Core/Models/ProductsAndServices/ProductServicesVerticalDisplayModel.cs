using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// Product Services Vertical Display Model
    /// </summary>
    public sealed partial class ProductServicesVerticalDisplayModel : ObservableObject
    {
        /// <summary>
        /// Only IsSelected goes through SetProperty. The string properties use plain setters, so
        /// they must be set before binding because later changes raise no notification.
        /// </summary>
        bool _isSelected;

        string _groupHeader = null!;
        public string GroupHeader
        {
            get { return _groupHeader; }
            set { _groupHeader = value; }
        }

        string _title = null!;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        string _subTitle = null!;
        public string SubTitle
        {
            get { return _subTitle; }
            set { _subTitle = value; }
        }

        string _subHeader = null!;
        public string SubHeader
        {
            get { return _subHeader; }
            set { _subHeader = value; }
        }

        string _titleAutomationId = null!;
        public string TitleAutomationId
        {
            get { return _titleAutomationId; }
            set { _titleAutomationId = value; }
        }

        string _subTitleAutomationId = null!;
        public string SubTitleAutomationId
        {
            get { return _subTitleAutomationId; }
            set { _subTitleAutomationId = value; }
        }

        /// <summary>
        /// ProductDetailPath is stored as given; nothing here checks or resolves it.
        /// </summary>
        string _productDetailPath = null!;
        public string ProductDetailPath
        {
            get { return _productDetailPath; }
            set { _productDetailPath = value; }
        }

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

        /// <summary>
        /// Starts null behind the null-forgiving initializer, so a row tap does nothing until a
        /// command is assigned.
        /// </summary>
        public Command<ProductServicesVerticalDisplayModel> RowTappedCommand { get; set; } = null!;

        /// <summary>
        /// The heading the row is listed under, what a tap does (UnauthenticatedConstants'
        /// product modes), the address it opens and the id of the disclosure it names.
        /// </summary>
        public string AnchorText { get; set; }
        public string ActionTypeDisplay { get; set; }
        public string ActionMessageLink { get; set; }
        public string Guid { get; set; }

        /// <summary>
        /// A row of an agreement: its title, the category its value names, and its button's title.
        /// </summary>
        public ProductServicesVerticalDisplayModel()
        {
        }

        public ProductServicesVerticalDisplayModel(AgreementInformationDisplayInformation information)
        {
            Title = information.Title;
            Value = information.Value;
            RowButtonTitle = information.RowButtonTitle;
        }

        public string Value { get; set; }
        public string RowButtonTitle { get; set; }

        /// <summary>
        /// The product's name, the label of the group it is listed under, and what a tap opens
        /// (an address, else the product's page by its name).
        /// </summary>
        public string Name { get; set; }
        public string GroupLabel { get; set; }
        public string Action { get; set; }
    }
}
