using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
	public sealed partial class SettingsVoiceIDBaseViewModel
	{
		/// <summary>
		/// The press starts a recording: its progress comes back through the voice ID helper and
		/// is shown until the press is released (RemoveListener).
		/// </summary>
		Task StartListener()
		{
			IsBusy = true;
			_voiceIdIntegrationHelper.SetProgressChangedDelegate(progress => ProgressValue = progress);
			return Task.CompletedTask;
		}
	}
}
