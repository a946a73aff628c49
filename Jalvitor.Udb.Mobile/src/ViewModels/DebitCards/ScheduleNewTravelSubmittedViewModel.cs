using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Services.General;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// Confirmation page shown after a trip is scheduled. It displays a fixed localized message.
    /// </summary>
    public sealed class ScheduleNewTravelSubmittedViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Variables
        private string _message;
        private string _destination;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        #endregion

        #region General Properties
        public string Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }

        public ICommand ExitCommand { get; set; }
        #endregion

        #region Constructor
        public ScheduleNewTravelSubmittedViewModel(
            INavigationService navigationService,
            IErrorService errorService
            )
        {
            _navigationService = navigationService;
            _errorService = errorService;
        }
        #endregion

        #region Commands
        public override sealed void InitializeCommands()
        {
            BindingObject = this;
            // Close ends the flow on the card screen, as the travel form's own exit does.
            ExitCommand = new Command(() => _navigationService.GoBackToDebitCardDetailView());
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // The message is assigned through the property, so a change notification is
                // raised and a view bound before this runs sees the new text.
                // No query values are read.
                Message = LocalizationResourceManager["ScheduleNewTravelSubmittedDescription"];
            }
            catch (Exception ex)
            {
                _errorService.LogException(ex);
            }
        }
        #endregion
    }
}
