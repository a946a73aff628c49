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
    /// <summary>
    /// View model for the marital status popup, holding the status and the number of dependents.
    /// </summary>
    public sealed class MaritalStatusViewModel : PersonalInformationBaseViewModel, IQueryAttributable
    {
        public MaritalStatusViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        #region Properties

        public bool SubmitEnabled { set => RaiseAndUpdate(ref submitEnabled, value); }
        public string MaritalStatusValue { set => RaiseAndUpdate(ref maritalStatusvalue, value); }
        public string DependentsValue { set => RaiseAndUpdate(ref dependentsValue, value); }
        public ObservableCollection<ItemPicker<object>> MaritalStatusList { set => RaiseAndUpdate(ref maritalStatusList, value); }
        public ItemPicker<object> SelectedMaritalStatus { set => RaiseAndUpdate(ref selectedMaritalStatus, value); }
        public CustomerDetailsResponse ClientDetailsResponse { set => RaiseAndUpdate(ref clientDetailsResponse, value); }
        public string PreviousMaritalStatus { set => RaiseAndUpdate(ref previousMaritalStatus, value); }
        #endregion

        #region Commands

        public ICommand SubmitCommand { set => RaiseAndUpdate(ref submitCommand, value); }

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
                MaritalStatusList = new ObservableCollection<ItemPicker<object>>();
                // This is not awaited, so the values are set on a background thread and may arrive
                // after the list below is filled; the selected item can therefore be missing.
                BindDropdownValue();
                // The previous status is passed as the list's first option, so it can be set only
                // if BindDropdownValue has already finished.
                maritalStatusList.PopulateList(CacheService.Marital, previousMaritalStatus, Constants.Selection_None);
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
        public async void BindDropdownValue()
        {
            await Task.Run(delegate
            {
                // Both values come from the first marital record; an empty list yields a default
                // element, which throws when FirstName is read.
                MaritalStatusValue = clientDetailsResponse.MaritalStatus?.FirstOrDefault().FirstName;
                PreviousMaritalStatus = clientDetailsResponse.MaritalStatus?.FirstOrDefault().FirstName;
                DependentsValue = clientDetailsResponse.MaritalStatus?.FirstOrDefault().NumberOfDependents?.ToString();
                SelectedMaritalStatus = maritalStatusList.FirstOrDefault(x => x.Value == maritalStatusvalue);
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// On marital status change event
        /// </summary>
        public void OnMaritalStatusChangeEvent()
        {
            EnabledOrDisableSubmitButton();
        }

        /// <summary>
        /// Submit action asynchronous
        /// </summary>
        private async void SubmitActionAsync()
        {
            // Nothing is posted when neither the status nor the dependents changed, yet the popup
            // still closes. dependentsValue must hold an integer, because an empty value makes
            // int.Parse throw.
            if (clientDetailsResponse.MaritalStatus?.FirstOrDefault().FirstName != selectedMaritalStatus.Value.ToString() ||
                clientDetailsResponse.MaritalStatus?.FirstOrDefault().NumberOfDependents != int.Parse(dependentsValue.ToString()))
            {
                IsBusy = true;
                StateHasChanged = false;
                var UpdateClientStatusRequest = new CustomerPersonalDetailsRequest()
                {
                    MaritalStatus = new CustomerMaritalInformation()
                    {
                        NumberOfDependents = int.Parse(dependentsValue),
                        FirstName = selectedMaritalStatus.Value.ToString()
                    }
                };

                var response = await APISession.FinancialPortalService.PostAsyncNoData<CustomerPersonalDetailsRequest>("Profile/customerPersonalInfo/maritalStatus", UpdateClientStatusRequest);
                // IsBusy is turned off only on OK, so a failed post leaves the busy state set when
                // the popup closes.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    IsBusy = false;
                    IsChangeSuccess = true;
                }
            }
            await NavigationService.PopPopUpAsync();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Count > 0)
            {
                // The status and dependents can arrive escaped in the navigation query, and both
                // keys must be present.
                MaritalStatusValue = Uri.UnescapeDataString(query[Constants.MaritalStatus]);
                DependentsValue = Uri.UnescapeDataString(query[Constants.Dependents]);
            }
        }

        #endregion
    }
}
