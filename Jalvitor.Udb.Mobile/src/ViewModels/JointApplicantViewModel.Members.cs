using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The joint applicant screen's titles, its field checks by key, the form's check, the suffixes
    /// it offers, the applicant it amends and the review routes it goes on to.
    /// </summary>
    public sealed partial class JointApplicantViewModel
    {
        /// <summary>The review of the application and the joint review and submit step.</summary>
        private const string EnrollReview = nameof(EnrollReview);
        private const string EnrollJointReviewAndSubmit = nameof(EnrollJointReviewAndSubmit);

        /// <summary>Whether the applicant came to the screen to edit it from the review; nothing sets it yet.</summary>
        private bool _IseditClicked;

        /// <summary>The form's fields, each checked by its key.</summary>
        private enum Key
        {
            FirstName,
            InitialName,
            LastName,
            Email,
            Phone
        }

        public string ContentTitle { get => _contentTitle; set => SetProperty(ref _contentTitle, value); }

        public string HomeAddressContentTitle { get => _homeAddressContentTitle; set => SetProperty(ref _homeAddressContentTitle, value); }

        /// <summary>The application in progress, whose id the enrollment uses as its applicant's.</summary>
        private Guid CurrentApplicantId => _applicationProperties.ApplicationId;

        private Guid _applicantId => CurrentApplicantId;

        /// <summary>The name suffixes an applicant may take.</summary>
        private static List<ItemPicker<object>> SuffixTypes
            => ApplicantSuffix.Suffixes.Select(suffix => new ItemPicker<object>(suffix, suffix, suffix, suffix)).ToList();

        /// <summary>The joint applicant as the screen was handed it (its query's fields).</summary>
        private JointApplicantInfo _jointApplicantInfo => new JointApplicantInfo
        {
            FirstName = FirstName ?? string.Empty,
            InitialName = InitialName ?? string.Empty,
            LastName = LastName ?? string.Empty,
            Suffix = SelectedSuffixItem?.Key ?? string.Empty,
            DateOfBirth = _dateOfBirth,
            Emailid = Email ?? string.Empty,
            Phoneno = Phone ?? string.Empty
        };

        private static bool IsValidEmail(string email) => Validator.IsEmailValid(email);

        /// <summary>The field of the key checked as its setter checks it.</summary>
        private bool Validate(Key key)
        {
            switch (key)
            {
                case Key.FirstName: return FirstName?.Length >= 2 && FirstName.Length <= 32;
                case Key.LastName: return LastName?.Length >= 2 && LastName.Length <= 32;
                case Key.InitialName: return (InitialName?.Length ?? 0) <= 100;
                case Key.Email: return IsValidEmail(Email);
                case Key.Phone: return !string.IsNullOrWhiteSpace(Phone) && Regex.IsMatch(Phone, "^\\d{3}-\\d{3}-\\d{4}$");
                default: return false;
            }
        }

        /// <summary>The form can go on: the names, e-mail and phone valid and the authority still valid checked.</summary>
        private bool ValidateForm()
            => ValidFirstName && ValidLastName && ValidEmail && ValidPhone && SelectedChecksValue?.Contains(Constants.StillValid) == true;

        /// <summary>The joint applicant's details the screen shows.</summary>
        private sealed class JointApplicantInfo
        {
            public string FirstName { get; set; }
            public string InitialName { get; set; }
            public string LastName { get; set; }
            public string Suffix { get; set; }
            public DateTime? DateOfBirth { get; set; }
            public bool HasAuthorityToPerformTransactionsOnAccount { get; set; }
            public bool JointApplicantRelationA { get; set; }
            public bool JointApplicantRelationB { get; set; }
            public bool JointApplicantRelationC { get; set; }
            public bool JointApplicantRelationOther { get; set; }
            public string Emailid { get; set; }
            public string Phoneno { get; set; }
        }
    }
}
