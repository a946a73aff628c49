/*
 * Holds the display state of a system nudge tile: title, message and link label texts, their
 * automation ids, header and message icon sources, a busy flag and a link command. Each property
 * setter stores the value and raises a change notification with no equality check, so assigning
 * the same value still notifies. The constructor only stores the resource manager and navigation
 * service, which leaves every text and icon null until something assigns it.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed class SystemNudgeTileViewModel : UberTileBaseViewModel
    {
        #region Private Members

        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private bool _isBusy;

        #endregion

        #region Public Properties
        /// <summary>
        /// These backing fields are public, so writing one directly changes the value without the
        /// notification that the matching property raises.
        /// </summary>
        public string _titleText;
        public string _linkLabelText;
        public string _messageText;
        public string _messageTextAutomationId;
        public string _titleTextAutomationId;
        public string _linkLabelTextAutomationId;
        public string _iconHeaderSource;
        public string _iconMessageSource;

        public string TitleText { get => _titleText; set { _titleText = value; NotifyPropertyChanged(); } }

        public string LinkLabelText { get => _linkLabelText; set { _linkLabelText = value; NotifyPropertyChanged(); } }

        public string MessageText { get => _messageText; set { _messageText = value; NotifyPropertyChanged(); } }

        public string MessageTextAutomationId { get => _messageTextAutomationId; set { _messageTextAutomationId = value; NotifyPropertyChanged(); } }
        public string TitleTextAutomationId { get => _titleTextAutomationId; set { _titleTextAutomationId = value; NotifyPropertyChanged(); } }
        public string LinkLabelTextAutomationId { get => _linkLabelTextAutomationId; set { _linkLabelTextAutomationId = value; NotifyPropertyChanged(); } }
        public string IconHeaderSource { get => _iconHeaderSource; set { _iconHeaderSource = value; NotifyPropertyChanged(); } }
        public string IconMessageSource { get => _iconMessageSource; set { _iconMessageSource = value; NotifyPropertyChanged(); } }

        public bool IsBusy { get => _isBusy; set { _isBusy = value; NotifyPropertyChanged(); } }
        #endregion




        #region Commands

        /// <summary>
        /// This is an auto-property with no notification, so assigning it after the view has bound
        /// raises no change notification.
        /// </summary>
        public ICommand LinkLabelCommand { get; set; }
        #endregion Commands


        public SystemNudgeTileViewModel(IResourceManager resourceManager, INavigationService navigationService)
        {
            _resourceManager = resourceManager;
            _navigationService = navigationService;
        }
    }
}
