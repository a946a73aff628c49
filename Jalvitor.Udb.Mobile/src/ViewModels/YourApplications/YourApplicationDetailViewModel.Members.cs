using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Models.YourApplications;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Person;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    /// <summary>
    /// The details screen's own members: its command wrapper, its review sections and the
    /// application's continue, cancel and remove actions.
    /// </summary>
    public sealed partial class YourApplicationDetailViewModel
    {
        /// <summary>The review's cards (the first and second sections) and each section's place on the page.</summary>
        public ObservableCollection<JalvitorSelectorCardItem> FirstSectionItems { get; set; } = new ObservableCollection<JalvitorSelectorCardItem>();
        public ObservableCollection<JalvitorSelectorCardItem> SecondSectionItems { get; set; } = new ObservableCollection<JalvitorSelectorCardItem>();
        public List<CollectionViewEventArgs> ReviewSectionModels { get; set; } = new List<CollectionViewEventArgs>();
        public StackLayout EnrollmentStackView { get; set; }
        public ScrollView EnrollmentScrollView { get; set; }
        public int EnrollmentPageNumber { get; set; }
        public bool IsDisplayingModal { get; set; }
        public SelectedProductModel SelectedProduct { get; set; } = new SelectedProductModel();
        public TermsAndConditionsModel TermsAndConditionsModel { get; set; }
        private int _numberOfAccount;

        /// <summary>
        /// As the screen opens (its query read): the application's product and numbers, the
        /// buttons its status allows, and the review's sections from the rows filled (the
        /// enrollment's own start, which resumes an application in its steps, is not this screen's).
        /// </summary>
        public override void Initialize()
        {
            ApplicantionData();
            SetButtonVisibility();
            ReviewItemsList = new ObservableCollection<YourApplicationModel>();
            AddDataListsIntoReviewList(new[] { _accountDataList, _applicantDataList, _jointApplicantDataList, _personalInformationDataList, _additionalInformationDataList, _addressDataList, _personalAffiliationDataList, _recommendedPortfolioDataList }
                .Where(list => list != null).ToList());
        }

        /// <summary>Builds one command (the wrapper each command is made in).</summary>
        private void Command(Action build) => build();

        /// <summary>Runs the action; a failure goes to the handler given.</summary>
        private static async Task AsyncInvokeAsync(Action action, Func<Exception, Task> onException)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                await onException(exception);
            }
        }

        private Task OnCommandExceptionAsync(Exception exception) => _errorService.ShowAsync(exception);

        private void ShowLoading() => _loadingService.ShowLoading();

        private void HideLoading() => _loadingService.HideLoading();

        private void JalvitorAnimatedScroll(int y, int duration, int x) => EnrollmentScrollView?.ScrollToAsync(x, y, duration > 0);

        /// <summary>
        /// Continues the application: its workflow opens at the step it was left at.
        /// </summary>
        private async void Proceed() => await ShowStepPage();

        /// <summary>
        /// Cancels the application (the back end's cancel, with the customer's reason) and goes back to the list,
        /// past the application's status screen (the list loads again, the application cancelled).
        /// </summary>
        private async void Cancel()
        {
            await _yourApplicationApiHandler.InviteMoreGuestFriends(new[] { _applicationID }, (int)DecisionReasonEnum.cancelledbycustomer);
            await _navigationService.GoToAsync("../..");
        }

        /// <summary>
        /// Removes the application from the customer's list and goes back to it, past its status screen.
        /// </summary>
        private async void Remove()
        {
            await _yourApplicationApiHandler.RemindGuestFriends(_applicationID);
            await _navigationService.GoToAsync("../..");
        }

        /// <summary>The application's workflow, at the step it was left at: the workflow route is handed the application,
        /// which its steps then save to.</summary>
        private Task ShowStepPage()
        {
            _applicationProperties.ApplicationId = _applicationID;
            return _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri, (object)_enrollWorkflow?.FirstWorkflow);
        }

        private Task ShowPrimaryApplicantRelationshipBasic() => ShowStepPage();
        private Task ShowPersonalInformation() => ShowStepPage();
        private Task ShowAdditionalInformation() => ShowStepPage();
        private Task ShowCombinedFinancialInformation() => ShowStepPage();
        private Task ShowPromoCode() => ShowStepPage();
        private Task ShowAccountDetail(string title) => ShowStepPage();
        private Task ShowFinancialInformation() => ShowStepPage();
        private Task ShowInvestmentProfile() => ShowStepPage();
        private Task ShowAddressPage() => ShowStepPage();

        /// <summary>The recommended portfolio's section, where its errors show.</summary>
        private void ShowSdfErrors() => Scroll();

        /// <summary>The applicant's title as shown before the name.</summary>
        private static string GetTitleName(string title) => title;

        /// <summary>The identity document the applicant gave.</summary>
        private static string GetIDInformation(PersonBasicInformation personInfo) => personInfo?.IdProof?.IdProofDocument;

        /// <summary>The applicant's country when the document and the address name none: the citizenship given.</summary>
        private static Task<string> IsMexicanNational(PersonBasicInformation personInfo) => Task.FromResult(personInfo?.Citizenship);

        /// <summary>The portfolio the goal's target names.</summary>
        private void MatchRiskScoreGoal(string goalTargetCode) => _recommendedPortfolio = goalTargetCode;

        /// <summary>
        /// The personal information rows: the date of birth, the document's expiry (row 1), the document (row 2, the
        /// applicant's document unless another text is given) and the state that issued it (row 3).
        /// </summary>
        private void FillPersonalInformationDataList(PersonBasicInformation personInfo, string idInformation = null)
        {
            idInformation ??= GetIDInformation(personInfo);
            _personalInformationDataList = new ObservableCollection<YourApplicationRowModel>
            {
                new YourApplicationRowModel { Key = nameof(PersonBasicInformation.BirthDate), Value = personInfo?.BirthDate?.ToString("MM/dd/yyyy") },
                new YourApplicationRowModel { Key = nameof(IdProof.ExpirationDate), Value = personInfo?.IdProof?.ExpirationDate },
                new YourApplicationRowModel { Key = nameof(IdProof.IdProofDocument), Value = idInformation },
                new YourApplicationRowModel { Key = nameof(IdProof.EnrollResAddress), Value = personInfo?.IdProof?.EnrollResAddress?.StateProvince?.Value },
            };
        }

        /// <summary>The additional information rows: citizenship and employment.</summary>
        private void FillAdditionalInfo(PersonBasicInformation personInfo)
        {
            _additionalInformationDataList = new ObservableCollection<YourApplicationRowModel>
            {
                new YourApplicationRowModel { Key = nameof(PersonBasicInformation.Citizenship), Value = personInfo?.Citizenship },
                new YourApplicationRowModel { Key = nameof(PersonBasicInformation.IsEmployed), Value = personInfo?.IsEmployed.ToString() },
            };
        }
    }
}
