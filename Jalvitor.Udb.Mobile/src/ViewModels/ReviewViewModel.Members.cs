using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using ApplicantPerson = Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The review's members its callers name and the first commit does not hold: its navigation
    /// values, its section titles, its rows' texts and its enroll.
    /// </summary>
    public sealed partial class ReviewViewModel
    {
        private IApplicationProperties _appProperties => _applicationProperties;

        public string EditCpipButtonText { get; set; }
        public string VestingType { get; set; }
        public string IsCustomizedCP { get; set; }
        public string ProductCode { get; set; }
        public bool IsCPMenuTransfer { get; set; }

        private bool _nextButtonEnabled = true;

        public bool NextButtonEnabled
        {
            get => _nextButtonEnabled;
            set
            {
                SetProperty(ref _nextButtonEnabled, value);
                (EnrollCommand as Xamarin.Forms.Command)?.ChangeCanExecute();
            }
        }

        /// <summary>The applicant as the application's steps keep it.</summary>
        private ApplicantPerson ApplicantDataCache { get; set; } = new ApplicantPerson { applicantIdentification = new Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantIdentification() };

        /// <summary>A review text, by its section, kind and field (the key "section.kind.field").</summary>
        private string GetReviewFieldValue(string section, string kind, string field) => _resourceManager.GetStringByKey(string.Join(".", section, kind, field));

        private string GetPageHeader() => GetReviewFieldValue("Review", "Header", string.IsNullOrEmpty(VestingType) ? "Title" : "CD");

        /// <summary>The section titles of the product family applied for: CD (a vesting type), managed portfolio (a recommended portfolio) or traditional.</summary>
        private List<ReviewModel> GetReviewItemsTitleFromFundingSource()
        {
            TRADReviewItemTitles ??= new List<string> { "AccountInformation", "ApplicantInformation", "PersonalInformation" };
            MPOReviewItemTitles ??= new List<string> { "AccountInformation", "ApplicantInformation", "PersonalInformation", "InvestmentProfile", "RecommendedPortfolio" };
            CDReviewItemTitles ??= new List<string> { "AccountInformation", "ApplicantInformation" };

            List<string> titles = !string.IsNullOrEmpty(VestingType) ? CDReviewItemTitles : IsRecommendedPortfolioInfo ? MPOReviewItemTitles : TRADReviewItemTitles;

            return titles.Select(t => new ReviewModel
            {
                Title = GetReviewFieldValue(t, "Title", t),
                IsOnlyPrimaryApplicant = t == "PersonalInformation"
            }).ToList();
        }

        private void OnEnroll() => _ = EnrollLead();

        private async void OnEdit(object section) => await _navigationService.NavigateBackAsync();

        private void EnableDebitCardTooltip()
        {
        }

        /// <summary>
        /// Submits the application: its confirmation number is the back end's answer; a failure is kept so that the review's next appearance retries.
        /// The submitted application then opens the result screen (its query, and the application as the bundling state it resumes).
        /// </summary>
        private async Task EnrollLead()
        {
            try
            {
                ConfirmationNumber = await _enrollApiHandler.GetConfirmationNumberApplication(_applicationProperties.ApplicationId)();
                var application = await _enrollApiHandler.GetApplicationApplicantsByApplicationId(_applicationProperties.ApplicationId)();
                await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, new CurrentBundlingApplication { ApplicationPublicId = application.ApplicationId, ProductCode = application.Products?.Select(p => p.ProductCode).ToList() });
                await _navigationService.NavigateTo<ResultsViewModel>(new Dictionary<string, object> { [KnownKeys.ApplicationInformationKey] = application });
            }
            catch (Exception)
            {
                _errorMethod = ErrorMethod.Enroll;
            }
        }

        private void SaveApprovalStepToAsNotStartedLargePurchaseStep()
            => _ = _cacheService.SetAsync(EnrollmentHelper.LargePurchaseStepKey, EnrollmentHelper.NotStartedStep);

        /// <summary>A row for each product ordered, then the funding source's row.</summary>
        private void AddProductOrderDataIntoReviewList(List<DetailProduct> productOrders, FundingSourceInfo fundingInfo, ref ObservableCollection<ReviewRowModel> account, bool isFirstAccount)
        {
            foreach (OrderDetails order in productOrders.SelectMany(dp => dp.Orders ?? new List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantOrder>()).SelectMany(o => o.OrderDetails))
            {
                account.Add(new ReviewRowModel()
                {
                    Title = GetReviewFieldValue("AccountInformation", "Title", "Account"),
                    Message = GetReviewFieldValue("AccountInformation", "Subtitle", "AccountName"),
                    Message2 = order.ProductName ?? order.ProductCode,
                    IsRemoveAccountButtonVisible = !isFirstAccount,
                });
            }

            if (!string.IsNullOrEmpty(fundingInfo?.FundingSource))
            {
                account.Add(new ReviewRowModel()
                {
                    Message = GetReviewFieldValue("AccountInformation", "Subtitle", "FundingSource"),
                    Message2 = fundingInfo.FundingSource,
                });
            }
        }

        /// <summary>A debit card row for the primary and for the joint applicant who asked for one.</summary>
        private void AddDebitCardInfoToAccountList(ref ObservableCollection<ReviewRowModel> account, bool hasPrimaryDebitCard, bool hasJointDebitCard)
        {
            if (hasPrimaryDebitCard)
                account.Add(new ReviewRowModel()
                {
                    Message = GetReviewFieldValue("AccountInformation", "Subtitle", "PrimaryDebitCard"),
                    Message2 = DebitCardValue,
                });

            if (hasJointDebitCard)
                account.Add(new ReviewRowModel()
                {
                    Message = GetReviewFieldValue("AccountInformation", "Subtitle", "JointDebitCard"),
                    Message2 = DebitCardValue,
                });
        }
    }
}
