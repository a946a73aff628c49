/*
 * Backs the voice ID settings screen. Initialize reads the stored person id. InitializeCommands
 * wires the long-press start and release commands and resets the progress value, busy flag and
 * attempt list. OnAppearing asks for microphone permission. The public properties are plain
 * wrappers over fields and raise no change notification of their own, so assigning them does not
 * by itself tell a bound view that a value changed.
 */
using System;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Collections.Generic;
using Shiny;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings;
using System.Net.Http.Headers;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.ViewModels
{
	public sealed partial class SettingsVoiceIDBaseViewModel : BaseViewModel
	{
		#region Member Variables

		int _maxAttempts;
		readonly IVoiceIdIntegrationHelper _voiceIdIntegrationHelper;
		readonly IPreferencesService _preferencesService;
		readonly INavigationService _navigationService;
		readonly ILoadingService _loadingService;
		readonly IPermissionHelper _permissionHelper;
		readonly IFingerPrintService _fingerPrintService;

		/// <summary>
		/// Created only in InitializeCommands, so AttemptsRecord stays null until that method has
		/// run.
		/// </summary>
		List<string> _attemptsRecord;
		public int userId;

		int _progressValue;
		bool _isBusy;

		public int _attemptCount;
		const string quote = "\"";

		public string _recordString;
		public bool _waveVisiblity;
		public string _repeatIntructions;
		#endregion

		#region Public Properties
		public ICommand LongPressCommand { get; set; }
		public ICommand RemoveLongPressCommand { get; set; }
		public ICommand CloseButton { get; set; }
		public int ProgressValue { get => _progressValue; set => _progressValue = value; }
		public string RecordString { get => _recordString; set => _recordString = value; }
		public bool WaveVisibility { get => _waveVisiblity; set => _waveVisiblity = value; }
		public int AttemptCount { get => _attemptCount; set => _attemptCount = value; }
		public string RepeatInstructions { get => _repeatIntructions; set => _repeatIntructions = value; }
		public bool IsBusy { get => _isBusy; set => _isBusy = value; }
		public List<string> AttemptsRecord { get => _attemptsRecord; set => _attemptsRecord = value; }

		#endregion
		public SettingsVoiceIDBaseViewModel(IVoiceIdIntegrationHelper voiceIdIntegrationHelper,
											IPreferencesService preferencesService,
											INavigationService navigationService,
											ILoadingService loadingService,
											IPermissionHelper permissionHelper,
											IFingerPrintService fingerPrintService)
		{
			_voiceIdIntegrationHelper = voiceIdIntegrationHelper;
			_preferencesService = preferencesService;
			_navigationService = navigationService;
			_loadingService = loadingService;
			_permissionHelper = permissionHelper;
			_fingerPrintService = fingerPrintService;
		}

		public sealed override void Initialize()
		{
			// A missing or non-numeric stored value gives -1. For example, "1234" gives 1234,
			// while "abc" or null makes TryParse fail and gives -1.
			userId = int.TryParse(
				s: _preferencesService.GetValue<string>(PreferenceKeys.PersonIdOrMbrSrl),
				result: out int value)
				? value
				: -1;
		}

		public void GetUdbUser(string udbUser)
		{
			// Writes a static member of the modal page, so the name is shared by every instance
			// rather than held by this view model.
			SettingsVoiceIdModalPage.UdbUserUserName = udbUser;
		}


		public sealed override void InitializeCommands()
		{
			// The lambda awaits StartListener. Command does not wait for that work to finish
			// before returning from Execute.
			LongPressCommand = new Command(async () => await StartListener());

			// Runs when the long press is released, while LongPressCommand handles the press
			// itself.
			RemoveLongPressCommand = new Command(() => RemoveListener());
			ProgressValue = 0;
			IsBusy = false;
			AttemptsRecord = new List<string>();

			CloseButton = new Command(() =>
			{
			});
		}

		public sealed override async void OnAppearing()
		{
			// Because the method is async void, its caller cannot await the permission check, and
			// the page keeps appearing while the check runs.
			await _permissionHelper.CheckPermissions(DevicePermissionType.Microphone);
		}

		private void RemoveListener()
		{
			// Passes no delegate to the helper's progress setter when the long press ends.
			_voiceIdIntegrationHelper.SetProgressChangedDelegate();
		}
	}
}
