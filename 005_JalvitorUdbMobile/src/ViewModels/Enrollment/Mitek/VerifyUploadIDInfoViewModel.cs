using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Mitek
{
    /// <summary>
    /// Backs the information popup opened from the verify-identity question link.
    /// </summary>
    public sealed class VerifyUploadIDInfoViewModel : EnrollmentBaseViewModel
    {
        private readonly IProgressDialogService _progressDialogService;

        private ICommand _titleLeftIconCommand;

        public ICommand TitleLeftIconCommand
        {
            set => SetProperty(ref _titleLeftIconCommand, value);
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();

            // Hides any open progress dialog before closing the popup, so the dialog does not stay
            // visible over the page beneath.
            _titleLeftIconCommand = AsyncCommand.Create(async () =>
            {
                _progressDialogService.Hide();
                await _navigationService.PopAsync();
            });
        }
    }
}
