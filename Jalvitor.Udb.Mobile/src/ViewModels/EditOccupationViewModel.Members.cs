using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The occupation screen's enrollment (the locally kept user's), its flags and its save.
    /// </summary>
    public sealed partial class EditOccupationViewModel
    {
        private ProfileEnrollment _enrollment;

        /// <summary>The enrollment being edited: the locally kept user's until a reload replaces it.</summary>
        private ProfileEnrollment Enrollment
        {
            get => _enrollment ??= _udbProfileService.GetUdbUserLocal().Profile.Enrollment;
            set => _enrollment = value;
        }

        /// <summary>Whether the screen was opened from the application's review ("ApplicationType" in the query).</summary>
        public bool IsReviewApplication { get; private set; }

        public bool IsSaveButtonEnabled { get => _isSaveButtonEnabled; set => _isSaveButtonEnabled = value; }

        /// <summary>
        /// The field's state as the screen shows again: valid when a choice is made, and the current
        /// employer's row as the enrollment holds it.
        /// </summary>
        private void DataTriggerDetect()
        {
            ValidOccupation = !string.IsNullOrWhiteSpace(_selectedItemEditOccupation?.Value);
            IsToDisplayOccupation = Enrollment.OccupationDetails.IsCurrentEmployer;
        }

        /// <summary>
        /// Checks the choice (an empty one sets the enrollment's error and keeps the page), keeps
        /// it in the enrollment (a status by its id where the list shows statuses, else the
        /// occupation's id), saves the user through the profile service and goes back.
        /// </summary>
        private async Task SaveEditOccupationCommand(object obj)
        {
            var occupationDetails = Enrollment.OccupationDetails;
            var showsStatuses = occupationDetails.OccupationTypeId != StaticOccupation.OccupationType[1].Id;
            previousOccupationValue = showsStatuses ? occupationDetails.OccupationStatusName : occupationDetails.OccupationId;
            _errorMethod = ErrorMethod.OnButtonSave;
            OnOccupationUnFocusedCommand(obj);
            if (!_validEditOccupation)
                return;
            if (showsStatuses)
                occupationDetails.OccupationStatusName = _selectedItemEditOccupation.Value;
            else
                occupationDetails.OccupationId = _selectedItemEditOccupation.Value;
            _errorMethod = ErrorMethod.InitializeAsync;
            try
            {
                await _loadingService.ShowAsync();
                udbUser = _udbProfileService.GetUdbUserLocal();
                udbUser.Profile.Enrollment = Enrollment;
                await _udbProfileService.SaveOptimisticConcurrencyAsync(udbUser);
                await _navigationService.GoToAsync("..");
            }
            catch (Exception exception)
            {
                ((App)Application.Current).SendCrashError(exception);
            }
            finally
            {
                await _loadingService.HideAsync();
            }
        }
    }
}
