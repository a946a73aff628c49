/*
 * Holds what a product sales view binds to: two CTAItemModel entries, a title model typed only as
 * object, the ButtonStackViewType for laying out its buttons, and the URL of web content to load.
 * Each property raises PropertyChanged through SetProperty when assigned.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
    using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Models;

    public  sealed class ProductSalesModel : ObservableObject
    {
        private CTAItemModel _cTAPrimaryModel;
        private CTAItemModel _cTATextModel;
        private object _titleModel;
        private ButtonStackViewType _buttonStackViewType;
        private string _webContentSourceUrl;

        public CTAItemModel CTAPrimaryModel
        {
            get => _cTAPrimaryModel;
            set => SetProperty(ref _cTAPrimaryModel, value);
        }

        public CTAItemModel CTATextModel
        {
            get => _cTATextModel;
            set => SetProperty(ref _cTATextModel, value);
        }

        public object TitleModel
        {
            get => _titleModel;
            set => SetProperty(ref _titleModel, value);
        }

        /// <summary>
        /// SetProperty compares with the current value and does nothing when they are equal, so
        /// assigning the same value again raises no event.
        /// </summary>
        public ButtonStackViewType ButtonStackViewType
        {
            get => _buttonStackViewType;
            set => SetProperty(ref _buttonStackViewType, value);
        }

        public string WebContentSourceUrl
        {
            get => _webContentSourceUrl;
            set => SetProperty(ref _webContentSourceUrl, value);
        }
    }
}
