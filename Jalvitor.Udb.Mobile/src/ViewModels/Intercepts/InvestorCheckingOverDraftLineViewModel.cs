/*
 * View model for the investor checking overdraft-line screen, built on BaseViewModel with
 * navigation, error and resource-manager services from its constructor. It exposes
 * DoneButtonCommand together with the account number, success message and second content strings
 * for binding.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities.Extensions;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Xamarin.CommunityToolkit.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    public sealed class InvestorCheckingOverDraftLineViewModel : BaseViewModel
    {
        #region Private Variables
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;
        private ICommand _doneButtonCommand;
        private string _accountNumber;
        private string _successMsgContent;
        private string _investorCheckingContentTwo;
        #endregion

        #region Public Variables
        /// <summary>
        /// This setter is public, unlike the private command setters in the confirmation view
        /// model, so any code holding this view model can replace the command the view binds to.
        /// </summary>
        public ICommand DoneButtonCommand
        {
            get => _doneButtonCommand;
            set
            {
                _doneButtonCommand = value;
            }
        }

        public string AccountNumber
        {
            get => _accountNumber;
            set
            {
                _accountNumber = value;
            }
        }

        public string SuccessMsgContent
        {
            get => _successMsgContent;
            set
            {
                _successMsgContent = value;
            }
        }

        public string InvestorCheckingContentTwo
        {
            get => _investorCheckingContentTwo;
            set
            {
                _investorCheckingContentTwo = value;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The three service fields are readonly, so this constructor is the only place outside
        /// field initializers where they can be set.
        /// </summary>
        public InvestorCheckingOverDraftLineViewModel(INavigationService navigationService,
            IErrorService errorService, IResourceManager resourceManager)
        {
        }
        #endregion

        #region Initialize Methods

        /// <summary>
        /// As with the other overrides, args is an empty array when called with no arguments, and
        /// it is null only if a caller passes null explicitly.
        /// </summary>
        public override void OnInitialize(params object[] args)
        {
        }

        public override void InitializeCommands()
        {
        }

        #endregion
    }
}
