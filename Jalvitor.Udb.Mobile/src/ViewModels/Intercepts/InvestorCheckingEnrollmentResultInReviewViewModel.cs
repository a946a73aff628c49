/*
 * View model for the investor checking enrollment result screen for an application in review,
 * built on BaseViewModel with navigation, error, resource-manager and application-properties
 * services from its constructor. It exposes DoneCommand, the application id and status strings, a
 * read-only ConfirmationNumber and an ObservableCollection of ApplicationResult items for binding.
 * SetApplicationData is a private helper.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Shared;
using Newtonsoft.Json;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    public sealed class InvestorCheckingEnrollmentResultInReviewViewModel : BaseViewModel
    {
        #region Variables
        #region Private Variables

        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        /// <summary>
        /// These two fields are internal rather than private, so other types in the same assembly
        /// can read them. Being readonly, they still can't be reassigned outside the constructor.
        /// </summary>
        internal readonly IApplicationProperties _applicationProperties;
        internal readonly IResourceManager _resourceManager;

        private string _applicationId;
        private string _applicationStatus;
        private ObservableCollection<ApplicationResult> _applicationResultList;
        private ICommand _doneCommand;
        #endregion

        #region Public Variables
        public ICommand DoneCommand
        {
            get => _doneCommand;
            set
            {
                _doneCommand = value;
            }
        }

        /// <summary>
        /// Get-only auto-property, so it can be assigned only in the constructor or an initializer
        /// and later methods can't change it.
        /// </summary>
        public string ConfirmationNumber { get; }

        public string ApplicationId
        {
            get => _applicationId;
            set
            {
                _applicationId = value;
            }
        }

        public string ApplicationStatus
        {
            get => _applicationStatus;
            set
            {
                _applicationStatus = value;
            }
        }

        /// <summary>
        /// Replacing the collection through this setter gives bindings a new instance. Handlers
        /// attached to the old ObservableCollection don't move with it.
        /// </summary>
        public ObservableCollection<ApplicationResult> ApplicationResultList
        {
            get => _applicationResultList;
            set
            {
                _applicationResultList = value;
            }
        }

        #endregion
        #endregion
        #region Constructor

        public InvestorCheckingEnrollmentResultInReviewViewModel(INavigationService navigationService,
                                                         IErrorService errorService,
                                                         IResourceManager resourceManager,
                                                         IApplicationProperties applicationProperties)
        {
        }
        #endregion

        #region Initialize Methods

        public override void OnInitialize(params object[] args)
        {
        }

        /// <summary>
        /// Because this is async void, the caller can't await it or catch exceptions thrown after
        /// its first await. Such exceptions go to the synchronization context instead.
        /// </summary>
        public async override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
        }

        private void SetApplicationData()
        {
        }

        #endregion
    }
}
