/*
 * Lets the user edit one text value on the shared session object. On arrival, DataObject is bound
 * to UserSession.all. The view edits its Value. Save copies that value into
 * UserSession.RecipientName, broadcasts the session object through the weak-reference messenger
 * and then sends a forward-direction back-button message. Back only navigates back, so
 * RecipientName is left as it was, but any edits already made to the bound object stay on it.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using CommunityToolkit.Mvvm.Messaging;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.DataGetters
{
    public sealed class SimpleTextGetterViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Fields

        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private SimpleTextGetterObservableModel _dataObject;
        private NavigationBarType _navigationType;
        private bool _editionStarted;
        #endregion
        #region Public Properties
        public SimpleTextGetterObservableModel DataObject
        {
            get => _dataObject;
            set => SetProperty(ref _dataObject, value);
        }
        
        public NavigationBarType NavigationType
        {
            get => _navigationType;
            set => SetProperty(ref _navigationType, value);
        }
        
        public bool EditionStarted
        {
            get => _editionStarted;
            set => SetProperty(ref _editionStarted, value);
        }
        
        public ICommand BackCommand { get; set; }
        
        public ICommand SaveCommand { get; set; }

        /// <summary>
        /// The values the screen is opened with (its placeholder text under PlaceHolderTextKey).
        /// </summary>
        public IDictionary<string, string> NavigationParams { get; set; }

        /// <summary>
        /// Evaluates to the literal text "PlaceHolderTextKey", so renaming this property also
        /// changes the key it yields.
        /// </summary>
        public string PlaceHolderTextKey => nameof(PlaceHolderTextKey);
        #endregion
        #region Constructor
        public SimpleTextGetterViewModel(INavigationService navigationService, INightlyMaintenanceService nightlyMaintenanceService, IResourceManager resourceManager) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
        }
        #endregion
        #region Auxiliar Methods
        /// <summary>
        /// Both commands stay null until this runs. Save also needs ApplyQueryAttributes to have
        /// set DataObject first, because reading Value through a null DataObject throws.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            BackCommand = new Command(async () => await _navigationService.NavigateBackAsync());
            SaveCommand = new Command(() =>
            {
                // Set before the messages go out, so the session object sent on the next line
                // already carries the new name.
                UserSession.RecipientName = DataObject.Value;
                WeakReferenceMessenger.Default.Send(UserSession.all);
                // Save leaves the screen through this message rather than through the navigation
                // service that Back uses.
                WeakReferenceMessenger.Default.Send(new BackButtonPressedMessage(NavigationDirection.Front));
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Binds to the shared session object itself, so edits change it directly even before
            // Save; the property setter is used, so a property change is raised.
            DataObject = UserSession.all;
        }
        #endregion
    }
}
