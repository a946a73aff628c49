using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// View model for the order confirmation screen; it keeps only the navigation service it is
    /// given.
    /// </summary>
    public sealed class OrderDebitCardConfirmationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Fields
        private readonly INavigationService _navigationService;
        #endregion

        #region Public Properties

        /// <summary>
        /// Write-only from outside: the view model assigns the command, and only this class can
        /// read it back.
        /// </summary>
        public ICommand DoneCommand { set; private get; }

        string _message;
        public string Message
        {
            get => _message;
            set
            {
                _message = value;
            }
        }

        bool _isAddressOnFile;
        public bool IsAddressOnFile
        {
            set
            {
                _isAddressOnFile = value;
            }
        }
        #endregion

        #region Constructors
        public OrderDebitCardConfirmationViewModel(INavigationService navigationService) : base()
        {
            _navigationService = navigationService;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Query parameters passed on navigation are ignored by this screen.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        #endregion
    }
}
