using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Attributes;
using Jalvitor.Udb.Mobile.Views.Enrollment;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Info screen whose only action is returning to goal selection.
    /// </summary>
    public sealed class RetirmentGoalInfoViewModel : EnrollmentBaseViewModel
    {
        public ICommand TitleLeftIconCommand { private get; set; }

        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
            TitleLeftIconCommand = _commandManager.SetCommand(OnHeaderLeftTapCommand);
        }

        /// <summary>
        /// async void: a failed navigation is not awaited by any caller.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj) =>
            await _navigationService.NavigateTo(nameof(GoalInvestmentPage));

    }
}
