/*
 * Backs a refer-a-friend page with three commands: close, share and open a link. The constructor
 * stores eight services and fetches the rights-reserved footnote text from the resource manager
 * once, keeping it in _rightsReservedText. InitializeCommands builds the commands. Sharing awaits
 * RefreshShareContent inside an async lambda. Opening a link first records an App Center analytics
 * event naming the page and the link, then shows the URL in an in-app web view. OnInitialize does
 * nothing with its arguments.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.CommunityToolkit.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Xamarin.Forms;
using Microsoft.AppCenter.Analytics;

#endregion

namespace Jalvitor.Udb.Mobile.ViewModels.General
{
    public sealed partial class ReferAFriendViewModel : BaseViewModel
    {
        #region Private Properties & Commands

        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IPreferencesService _preferencesService;
        private readonly IShareComponent _shareService;
        private readonly ICIFService _cifService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly ICommonDialogHelper _commonDialogHelper;

        private string _rightsReservedText;
        private bool _hasCIF;
        private ICommand _closePageCommand;
        private ICommand _shareNowCommand;
        private ICommand _openUrlCommand;

        /// <summary>
        /// Write-only here: SetProperty stores the flag in _hasCIF, and there is no getter.
        /// </summary>
        public bool HasCIF
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _hasCIF, value);
        }

        public ICommand ClosePageCommand
        {
            get => _closePageCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _closePageCommand, value);
        }

        public ICommand ShareNowCommand
        {
            get => _shareNowCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _shareNowCommand, value);
        }

        public ICommand OpenUrlCommand
        {
            get => _openUrlCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _openUrlCommand, value);
        }

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReferAFriendViewModel(INavigationService navigationService,
            IErrorService errorService,
            IShareComponent shareService,
            IPreferencesService preferencesService,
            ICIFService cifService, IDialogService dialogService, IResourceManager resourceManager, ICommonDialogHelper commonDialogHelper)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _shareService = shareService;
            _preferencesService = preferencesService;
            _cifService = cifService;
            _dialogService = dialogService;
            _commonDialogHelper = commonDialogHelper;
            _resourceManager = resourceManager;
            // Runs after _resourceManager is assigned, since it reads through that field; swapping
            // these two lines would throw a NullReferenceException.
            _rightsReservedText = _resourceManager.GetString(LanguageConstants.Refer_FootnoteAllRightsReserved);
        }

        #endregion

        /// <summary>
        /// Navigation arguments are ignored; the page's setup happens in the constructor and
        /// InitializeCommands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnInitialize(params object[] args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            ClosePageCommand = new Command(ClosePageCommandExecute);
            // Command does not await the lambda, so Execute returns as soon as RefreshShareContent
            // yields.
            ShareNowCommand = new Command(async () => await RefreshShareContent());
            // The generic Command passes the binding's CommandParameter as the URL string to
            // OpenUrlCommandExecuted.
            OpenUrlCommand = new Command<string>(OpenUrlCommandExecuted);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void OpenUrlCommandExecuted(string parameter)
        {
            // Tracking runs before navigation, so the tap is recorded even if opening the web view
            // fails.
            Analytics.TrackEvent("Link Selected",
                new Dictionary<string, string>() { { "Page Name", PageName }, { "Link", parameter } });
            // The URL arrives unchanged from the command parameter;
            // LanguageConstants.Footnote_Disclosures is passed alongside it.
            await _navigationService.NavigateToWebView(parameter, LanguageConstants.Footnote_Disclosures);
        }
    }
}
