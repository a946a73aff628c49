/*
 * Holds a message string and an address flag for a confirmation screen, and exposes a Done command
 * that awaits the navigation service's return to the debit card detail view. Its state comes only
 * from its setters and the constructor, because the query hook accepts parameters and does nothing
 * with them.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    public sealed class OrderDebitCardConfirmationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Fields
        /// <summary>
        /// Assigned once in the constructor, and used only inside the DoneCommand lambda.
        /// </summary>
        private readonly INavigationService _navigationService;
        #endregion

        #region Public Properties

        /// <summary>
        /// The view model assigns the command; the page's Done button reads it.
        /// </summary>
        public ICommand DoneCommand { set; get; }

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
        /// <summary>
        /// Write-only: the setter stores the flag in _isAddressOnFile, and nothing in this class
        /// reads that field back.
        /// </summary>
        public bool IsAddressOnFile
        {
            set
            {
                _isAddressOnFile = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Unlike the other view models, this one calls the parameterless base constructor, so no
        /// palette is passed up.
        /// </summary>
        public OrderDebitCardConfirmationViewModel(INavigationService navigationService) : base()
        {
            _navigationService = navigationService;
            // Done goes back to the card screen, as the flow's close does.
            DoneCommand = new Command(async () => await _navigationService.GoBackToDebitCardDetailView());
        }
        #endregion

        #region Methods
        /// <summary>
        /// Every query entry is ignored, so navigating here with parameters changes none of this
        /// view model's state.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        #endregion
    }
}
