using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The identity edit screen's other frame: its titles, the states' list, the ID number's cleaning, the session's
    /// check, the PIP record read back, its picker entries and the enrollment's completion flags it keeps.
    /// </summary>
    public sealed partial class EditIdentityInfoViewModel
    {
        /// <summary>Whose identification is edited: the signed-in user's, the application's primary applicant, as the steps read it.</summary>
        private bool IsPrimaryApplicant => _cacheService.IsPrimaryApplicant;

        public string ApplicantSelectionTitle { get; private set; }

        public string EditApplicationInfoTitle { get; private set; }

        /// <summary>The states to pick the issuing one from (through the common handler).</summary>
        private async Task GetStates()
        {
            var states = await _enrollCommonApiHandler.GetAllStates() ?? Enumerable.Empty<Core.Models.State>();
            StateItemsList = new ObservableCollection<ItemPicker<object>>(states.Select(state => new ItemPicker<object>(state.StateName, state)));
        }

        /// <summary>The ID number as kept: its letters and digits.</summary>
        private static string CleanIDInput(string idNumber) => idNumber == null ? null : Regex.Replace(idNumber, "[^A-Za-z0-9]", string.Empty);

        /// <summary>Whether the UDB session holds a signed-in user's token, so the save can go to the back end.</summary>
        private Task<bool> ValidateSession()
            => Task.FromResult(!string.IsNullOrEmpty(_udbManagerService?.AuthService?.AuthenticationToken));

        /// <summary>The primary applicant's PIP record read back: the step is complete once it holds an ID number.</summary>
        private async Task GetPrimaryApplicantIdentificationPIP()
            => Settings.PrimaryPIPCompleted = !string.IsNullOrEmpty((await _enrollCommonApiHandler.GetPrimaryIdentificationPip())?.PrimaryId);

        /// <summary>A picker entry of the screen: its text and the value it stands for.</summary>
        public sealed class ItemPicker<T>
        {
            public ItemPicker(string text, T value)
            {
                Text = text;
                Value = value;
            }

            public string Text { get; }
            public T Value { get; }

            public override string ToString() => Text;
        }

        /// <summary>
        /// The enrollment's values the screen shares with the application's flow: the sections' completion flags of
        /// the applicant and co-applicant, the co-applicant edited, the identification's type and dates, the checking
        /// product chosen and the names on the membership (kept for the app's run).
        /// </summary>
        private static class Settings
        {
            public static bool? PrimaryIdentificationCompleted { get; set; }
            public static bool? PrimaryPIPCompleted { get; set; }
            public static bool CoApplicantInfoUpdated { get; set; }
            public static bool CoApplicantBasicInfoCompleted { get; set; }
            public static bool CoApplicantBeneficiaryInfoCompleted { get; set; }
            public static bool? CoApplicantIdentificationCompleted { get; set; }
            public static bool CoApplicantAcceptedAssociateCompleted { get; set; }
            public static bool CoApplicantAddressCompleted { get; set; }
            public static bool CoApplicantAmacDisclosuresCompleted { get; set; }
            public static bool CoApplicantDisclosuresCompleted { get; set; }
            public static bool CoApplicantInitialDepositCompleted { get; set; }
            public static bool CoApplicantInstitutionalAffiliationsCompleted { get; set; }
            public static bool CoApplicantOtherInfoCompleted { get; set; }
            public static bool CoApplicantPIPCompleted { get; set; }
            public static bool CoApplicantPrimaryIdentificationCompleted { get; set; }
            public static bool CoApplicantIdentificationIsEditing { get; set; }
            public static string CoApplicantSelected { get; set; }
            public static string BankingMembershipLabel { get; set; }
            public static DateTime? IdentificationDateIssued { get; set; }
            public static DateTime? IdentificationDateExpiration { get; set; }
            public static string IdentificationType { get; set; }
            public static string OpenCheckingSelection { get; set; }
            public static string PrimaryMembershipFirstName { get; set; }
            public static string PrimaryMembershipLastName { get; set; }
            public static string PrimaryMembershipContactFirstName { get; set; }
            public static string PrimaryMembershipContactLastName { get; set; }
            public static string PrimaryIdMiddleName { get; set; }
        }
    }
}
