/*
 * View model for the investor checking enrollment confirmation screen, built on BaseViewModel and
 * given eight services through its constructor, among them navigation, loading, error, preference,
 * document, disclosure-file and enrollment API handlers. Views bind to its two commands, to the
 * next-button flag and to SelectedChecksValue. OnInitialize, Initialize and InitializeCommands are
 * its overrides of BaseViewModel. SelectedItemsCollectionChanged has the shape of an event
 * handler.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Models.Shared;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Extensions;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.WindowsSpecific;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    public sealed class InvestorCheckingEnrollmentConfirmationViewModel : BaseViewModel
    {
        #region Variables

        #region Private Variables

        /// <summary>
        /// IsEnableNextButton exposes only a setter, so inside the class this field is the only way
        /// to read the current value.
        /// </summary>
        private bool _isEnableNextButton;
        private string _pdfUrl;

        private readonly IErrorService _errorService;
        private readonly IEnrollmentDisclosureFilesApiHandler _enrollmentDisclosureFilesApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IDocumentsHandler _documentsHandler;

        private readonly INavigationService _navigationService;
        /// <summary>
        /// The public setter of SelectedChecksValue swaps the whole collection, so any handler
        /// attached to the previous instance stays on the old object and has to be attached again
        /// to the new one.
        /// </summary>
        private ObservableCollection<string> _selectedChecksValue;
        private readonly IPreferencesService _preferencesService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly IApplicationProperties _applicationProperties;
        /// <summary>
        /// Both command properties have private setters, so views can only read them and only this
        /// class can assign a new instance.
        /// </summary>
        private ICommand _submitCommand;
        private ICommand _openHyperlinkCommand;
        /// <summary>
        /// Backing field for AppplicationInformation. That property has only a setter, so reads
        /// inside the class go through this field.
        /// </summary>
        private ApplicationInformation _appplicationInformation;

        #endregion

        #region Public Variables

        public bool IsEnableNextButton
        {
            set
            {
            }
        }

        public ICommand SubmitCommand
        {
            get { return _submitCommand; }
            private set
            {
            }
        }

        public ICommand OpenHyperlinkCommand
        {
            get { return _openHyperlinkCommand; }
            private set
            {
            }
        }

        public ObservableCollection<string> SelectedChecksValue
        {
            get { return _selectedChecksValue; }
            set
            {
                _selectedChecksValue = value;
            }
        }

        public ApplicationInformation AppplicationInformation
        {
            set
            {
            }
        }

        #endregion

        #endregion


        #region Constructor

        /// <summary>
        /// Every service field is readonly, so this constructor is the only place outside field
        /// initializers where they can be assigned. A new dependency has to come in as an added
        /// parameter.
        /// </summary>
        public InvestorCheckingEnrollmentConfirmationViewModel(INavigationService navigationService,
            IEnrollmentDisclosureFilesApiHandler enrollmentDisclosureFilesApiHandler,
            ILoadingService loadingService,
            IDocumentsHandler documentsHandler,
            IPreferencesService preferencesService,
            IEnrollApiHandler enrollApiHandler,
            IErrorService errorService,
            IApplicationProperties applicationProperties)
        {
        }

        #endregion


        #region Initialize Methods

        /// <summary>
        /// Called with no arguments in params form, args is an empty array rather than null. A
        /// caller can still pass null explicitly, so args may be either.
        /// </summary>
        public override void OnInitialize(params object[] args)
        {
        }

        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
        }

        /// <summary>
        /// The parameters are the base object and EventArgs types. Through method-group conversion,
        /// this method can be subscribed to events whose handler takes a more specific args type,
        /// such as NotifyCollectionChangedEventArgs, and it then sees only the base type.
        /// </summary>
        public void SelectedItemsCollectionChanged(object s, EventArgs e)
        {
        }

        #endregion
    }
}
