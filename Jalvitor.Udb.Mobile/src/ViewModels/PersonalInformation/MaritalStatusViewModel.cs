/*
 * Edits the customer's marital status and number of dependents. The constructor takes the customer
 * details from the API handler. Initialize awaits BindDropdownValue to copy the stored status and
 * dependents, fills the picker with the previous status as its first option, selects the matching
 * item, and computes the submit state. Submit posts the new status and dependents only when either
 * differs from the stored details, then refreshes the layout and goes back in every case.
 * ApplyQueryAttributes lets navigation override both values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.FinancialPortal;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Client.Enums;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class MaritalStatusViewModel : PersonalInformationBaseViewModel, IQueryAttributable
    {
        public MaritalStatusViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
            // The customer's details as the personal information screen last loaded them.
            clientDetailsResponse = personalInfoApiHandler.CustomerDetails;
        }

        #region Properties

        /// <summary>
        /// Unlike the other setters here, this one can also be read.
        /// </summary>
        public bool SubmitEnabled { get => submitEnabled; set => RaiseAndUpdate(ref submitEnabled, value); }
        /// <summary>
        /// Backing field maritalStatusvalue is matched against item Values to pick the initial
        /// selection.
        /// </summary>
        public string MaritalStatusValue { set => RaiseAndUpdate(ref maritalStatusvalue, value); }
        /// <summary>
        /// Text that submit parses as an integer, so it must hold digits when submitting.
        /// </summary>
        public string DependentsValue { set => RaiseAndUpdate(ref dependentsValue, value); }
        public ObservableCollection<ItemPicker<object>> MaritalStatusList { get => maritalStatusList; set => RaiseAndUpdate(ref maritalStatusList, value); }
        public ItemPicker<object> SelectedMaritalStatus { set => RaiseAndUpdate(ref selectedMaritalStatus, value); }
        public CustomerDetailsResponse ClientDetailsResponse { set => RaiseAndUpdate(ref clientDetailsResponse, value); }
        /// <summary>
        /// The stored status, used as the picker's first option.
        /// </summary>
        public string PreviousMaritalStatus { set => RaiseAndUpdate(ref previousMaritalStatus, value); }
        #endregion

        #region Commands

        public ICommand SubmitCommand { get => submitCommand; set => RaiseAndUpdate(ref submitCommand, value); }

        #endregion

        #region Methods

        /// <summary>
        /// Initialize view
        /// </summary>
        public sealed override async void Initialize()
        {
            try
            {
                IsBusy = false;
                // The list is assigned first so the fill below goes into the collection the view
                // is bound to.
                MaritalStatusList = new ObservableCollection<ItemPicker<object>>();
                // The values are awaited, so the previous status is known before the list is filled.
                await BindDropdownValue();
                // The previous status is passed as the list's first option, and then picked.
                maritalStatusList.PopulateList(CacheService.Marital, previousMaritalStatus, Constants.Selection_None);
                // Null when no item Value equals the stored status.
                SelectedMaritalStatus = maritalStatusList.FirstOrDefault(x => x.Value == maritalStatusvalue);
                // The exception service gets the current details before any later call can fail.
                ExceptionService.CustomerDetailsResponse = clientDetailsResponse;
                EnabledOrDisableSubmitButton();
                await UpdateCardAndPageLayout();
            }
            catch (Exception ex)
            {
                await Logger.LogError(ex, nameof(MaritalStatusViewModel));
                ExceptionService.HandleException(ex);
            }
        }

        /// <summary>
        /// Initialize commands
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SubmitCommand = new Command(SubmitActionAsync);
            base.InitializeCommands();
        }

        /// <summary>
        /// Bind drop down value
        /// </summary>
        public async Task BindDropdownValue()
        {
            await Task.Run(delegate
            {
                // The values come from the customer's demographic and dependents data.
                MaritalStatusValue = clientDetailsResponse.DemographicData?.MaritalStatus;
                // Null demographic data leaves both status values null; missing dependents data
                // leaves dependents null.
                PreviousMaritalStatus = clientDetailsResponse.DemographicData?.MaritalStatus;
                DependentsValue = clientDetailsResponse.Dependents?.NumberOfDependents;
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// On marital status change event
        /// </summary>
        public void OnMaritalStatusChangeEvent()
        {
            // Recomputes the submit state each time the picker selection changes.
            EnabledOrDisableSubmitButton();
        }

        /// <summary>
        /// Submit action asynchronous
        /// </summary>
        private async void SubmitActionAsync()
        {
            // Dependents are compared after an integer round trip, so "03" becomes "3" and matches
            // a stored "3"; only a real change in either value leads to a post.
            if (clientDetailsResponse.DemographicData?.MaritalStatus != selectedMaritalStatus.Value.ToString() ||
                clientDetailsResponse.Dependents?.NumberOfDependents != int.Parse(dependentsValue.ToString()).ToString())
            {
                IsBusy = true;
                StateHasChanged = false;
                // The selected item's Value is sent as text and the dependents as a number.
                var UpdateClientStatusRequest = new CustomerPersonalDetailsRequest()
                {
                    MaritalStatus = new CustomerMaritalInformation()
                    {
                        NumberOfDependents = int.Parse(dependentsValue),
                        FirstName = selectedMaritalStatus.Value.ToString()
                    }
                };

                var response = await APISession.FinancialPortalService.PostAsyncNoData<CustomerPersonalDetailsRequest>("Profile/customerPersonalInfo/maritalStatus", UpdateClientStatusRequest);
                // Only an OK response clears the busy state and marks success.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    IsBusy = false;
                    IsChangeSuccess = true;
                }
            }
            // The personal information rows open this screen as a page.
            await UpdateCardAndPageLayout();
            // Navigates back whether or not anything was posted.
            await ExecuteBackButtonAsync();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A non-empty query must hold both the MaritalStatus and Dependents keys, or the
            // indexer throws; values are URL-unescaped.
            if (query.Count > 0)
            {
                MaritalStatusValue = Uri.UnescapeDataString(query[Constants.MaritalStatus]);
                DependentsValue = Uri.UnescapeDataString(query[Constants.Dependents]);
            }
        }

        #endregion
    }
}
