using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// The row's values as the beneficiaries screen loads and saves them: the bank's number for an
    /// entry it holds (a new slot's placeholder is a GUID's text), the person, the share in percent,
    /// the status of its last update, its title and the error the server gave it.
    /// </summary>
    public sealed partial class BeneficiaryItem
    {
        private string _share;
        private string _errorMessage;

        public object BeneficiaryNumber { get; set; }
        public string GuidId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ChaseCustomerId { get; set; }
        public DateTime? BirthDate { get => DateOfBirth; set => DateOfBirth = value; }
        public string Ssn { get; set; }
        public string UpdateStatus { get; set; }
        public string Share { get => _share; set => SetProperty(ref _share, value); }
        public string Title { get => _beneficiaryTitle; set => BeneficiaryTitle = value; }
        public string ErrorMessage { get => _errorMessage; set => SetProperty(ref _errorMessage, value); }

        /// <summary>Something was entered in the row: a name, a share or a birth date.</summary>
        public bool HasInfo => !string.IsNullOrWhiteSpace(_name) || !string.IsNullOrWhiteSpace(_share) || _dateOfBirth.HasValue;

        /// <summary>
        /// The row can be saved: a valid name and a whole share from 1 to 100; the share's state is
        /// shown on the row.
        /// </summary>
        public bool IsValid()
        {
            bool validShare = int.TryParse(_share, NumberStyles.Integer, CultureInfo.InvariantCulture, out int share) && share >= 1 && share <= 100;
            IsValidShare = validShare;
            return IsValidName && validShare;
        }
    }
}
