using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using System.Diagnostics.Contracts;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Paths;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    /// <summary>
    /// View model for the loan payment detail screen, with call, back and close actions.
    /// </summary>
    public sealed class LoanPaymentDetailViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Navigation Service
        /// </summary>
        readonly INavigationService _navigationService;

        #region "Methods"

        #region "Initialize"

        public LoanPaymentDetailViewModel(INavigationService navigationService, IPhoneDialer phoneDialer)
        {
            _navigationService = navigationService;
            _phoneDialer = phoneDialer;
        }

        /// <summary>
        /// For the page, which makes its view model itself: the services come from the app's container.
        /// </summary>
        public LoanPaymentDetailViewModel() : this(Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>(), Core.Utilities.Helpers.AppContainer.Instance.Resolve<IPhoneDialer>())
        {
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Any())
            {
                // The indexer throws if "paymentType" is missing. The null check only covers a key
                // that is present with a null value.
                var paymentType = query["paymentType"];
                if (paymentType != null)
                {
                    // Enum.Parse is case-sensitive here, and it throws ArgumentException for a
                    // name that is not a PaymentDetail member.
                    InitFromParameters((PaymentDetail)Enum.Parse(typeof(PaymentDetail), paymentType));
                }
            }
        }

        /// <summary>
        /// Animation:
        /// </summary>
        object _animation;

        /// <summary>
        /// Sets the Animation. 
        /// </summary>
        /// <value>The Animation.</value>
        public object Animation
        {
            get => _animation;
            set
            {
                _animation = value;
            }
        }

        /// <summary>
        /// PaymentType:
        /// </summary>
        PaymentDetail _paymentType;

        /// <summary>
        /// Sets the PaymentType. 
        /// </summary>
        /// <value>The PaymentType.</value>
        public PaymentDetail PaymentType
        {
            get => _paymentType;
            set
            {
                _paymentType = value;
            }
        }

        /// <summary>
        /// Title:
        /// </summary>
        string _title;

        /// <summary>
        /// Sets the Title. 
        /// </summary>
        /// <value>The Title.</value>
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// phoneDialer:
        /// </summary>
        IPhoneDialer _phoneDialer;

        /// <summary>
        /// NavigationType:
        /// </summary>
        NavigationBarType _navigationType;

        /// <summary>
        /// Sets the NavigationType.
        /// </summary>
        /// <value>The NavigationType.</value>
        public NavigationBarType NavigationType { set => _navigationType = value; }

        /// <summary>
        /// removeMakePayment:
        /// </summary>
        bool _removeMakePayment;

        #endregion

        #endregion

        #region "Commands"

        /// <summary>
        /// ClosePageCommand:
        /// </summary>
        ICommand closePageCommand;
        /// <summary>
        /// Sets the ClosePageCommand. 
        /// </summary>
        /// <value>The ClosePageCommand.</value>
        public ICommand ClosePageCommand { get => closePageCommand; set => closePageCommand = value; }
        /// <summary>
        /// DialPhoneCommand:
        /// </summary>
        ICommand dialPhoneCommand;
        /// <summary>
        /// Sets the DialPhoneCommand. 
        /// </summary>
        /// <value>The DialPhoneCommand.</value>
        public ICommand DialPhoneCommand { get => dialPhoneCommand; set => dialPhoneCommand = value; }
        /// <summary>
        /// BackPageCommand:
        /// </summary>
        ICommand backPageCommand;

        /// <summary>
        /// Sets the BackPageCommand. 
        /// </summary>
        /// <value>The BackPageCommand.</value>
        public ICommand BackPageCommand
        { get => backPageCommand; set => backPageCommand = value; }
        #endregion

        /// <summary>
        /// Init the properties
        /// </summary>
        public sealed override void InitializeCommands()
        {

        }


        private void InitFromParameters(PaymentDetail paymentType)
        {
            // Only Payment sets a title. Every other value leaves Title unchanged.
            if (paymentType == PaymentDetail.Payment)
            {
                Title = Dictionary.Literals.TermsBorrow_MakePayment;
            }
        }

        private void CloseFlowStack()
        {
            // Clears the loans tab stack and opens the payment list, so the detail flow cannot be
            // reached again with back.
            _navigationService.CleanAndOpenAsync(NavigationTabConstant.LoansViewsTab,
                    AppPages.LoanPaymentListPage.ToString());
        }

        /// <summary>
        /// Set off the dial of the request number telephone
        /// </summary>
        private void DialPhoneNumber(string phoneNumber)
        {
            _phoneDialer.Open(phoneNumber);
        }

        /// <summary>
        /// Return to the previous menu
        /// </summary>
        private void GoBack()
        {
            // Opens the loan payment page and removes the list page from the stack.
            _navigationService.OpenAndRemove(AppPages.LoanPayment.ToString(), AppPages.LoanPaymentList.ToString(), AppPages.LoanPaymentList.ToString());
        }
    }
}
