using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Product;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members of the account services step that its own lines use: the application it orders
    /// for, as read again, with its request; the query it was given; the selection's state.
    /// </summary>
    public sealed partial class AccountServicesViewModel
    {
        private ApplicationInformation _applicationInformation;
        private bool _itemIsSelected;

        /// <summary>
        /// The application whose products the step orders for: the one the enrollment fills (by the
        /// id the app keeps) until its details are read again.
        /// </summary>
        public ApplicationInformation ApplicationInformation
        {
            get => _applicationInformation ??= new ApplicationInformation { ApplicationId = _applicationProperties.ApplicationId };
            set => _applicationInformation = value;
        }

        /// <summary>The application's request, as last read.</summary>
        public BusinessApplicationDetail BusinessApplicationDetail { get; set; }

        /// <summary>The products the application may enroll in: its products.</summary>
        public IEnumerable<SimpleProductDetail> PossibleAvailableProductForEnrollment => ApplicationInformation.Products ?? new List<SimpleProductDetail>();

        /// <summary>The query the step was given (its view's title and product name), null before one.</summary>
        public IDictionary<string, string> QueryProperty { get; private set; }

        public IApplicationProperties ApplicationProperties => _applicationProperties;

        private ICacheService CacheService => _cacheService;

        /// <summary>Whether a product is chosen; the next button follows it.</summary>
        public bool ItemIsSelected
        {
            get => _itemIsSelected;
            set => SetProperty(ref _itemIsSelected, value);
        }

        /// <summary>
        /// The product chosen changed: a product is chosen when the step set it so or a card is
        /// selected, and the next button is enabled by it.
        /// </summary>
        private void ProductSelectedChanged()
        {
            ItemIsSelected = ItemIsSelected || _accountServicesItemSelected?.Any() == true;
            IsEnableNextButton = ItemIsSelected;
            (NextCommand as Xamarin.Forms.Command)?.ChangeCanExecute();
        }

        private void ReportPropertyChanged(string propertyName) => OnPropertyChanged(propertyName);
    }

    /// <summary>
    /// The enrollment's disclosures step, which the account services step opens next. No file holds
    /// its members or its screen (the disclosures' review, ReviewDisclosuresViewModel, is another
    /// step and stays out of the build): its page, DisclosuresPage, is plain.
    /// </summary>
    public sealed class DisclosuresViewModel : BaseViewModel
    {
    }
}
