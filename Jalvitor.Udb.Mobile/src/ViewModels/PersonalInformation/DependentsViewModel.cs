/*
 * Shows and updates a customer's dependent count. Initialize reads the cached client details from
 * the session, fills a picker with the items "0" through "9" and preselects the item whose name
 * matches the stored count. When the picker changes, OnDependentsChangeEvent copies the picked
 * name into DependentsValue and recomputes SubmitEnabled. The submit command converts that text to
 * a byte and sends it to the customer profile service through a host-cached HttpClient. It then
 * shows a confirmation or an error dialog.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// View model for choosing a number of dependents from a fixed picker of 0 to 9.
    /// </summary>
    public sealed class DependentsViewModel : PersonalInformationBaseViewModel
    {
        #region Properties
        /// <summary>
        /// Within this class SubmitEnabled is set only by OnDependentsChangeEvent, so it stays
        /// false until the picker raises a change.
        /// </summary>
        private bool submitEnabled;
        public bool SubmitEnabled
        {
            get { return submitEnabled; }
            set
            {
                submitEnabled = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Holds the count as text. It is the key for the initial picker lookup and the value later
        /// converted for the request.
        /// </summary>
        private string dependentsValue;
        public string DependentsValue
        {
            get { return dependentsValue; }
            set
            {
                dependentsValue = value;
                RaisePropertyChanged();
            }
        } private string maritalStatusValue;
        public string MaritalStatusValue
        {
            get { return maritalStatusValue; }
            set
            {
                maritalStatusValue = value;
                RaisePropertyChanged();
            }
        } private ObservableCollection<ItemPicker<object>> dependentsList;
        public ObservableCollection<ItemPicker<object>> DependentsList
        {
            get { return dependentsList; }
            set
            {
                dependentsList = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Holds one of the DependentsList instances. On change, its Name is copied back into
        /// DependentsValue.
        /// </summary>
        private ItemPicker<object> selectedDependent;
        public ItemPicker<object> SelectedDependent
        {
            get { return selectedDependent; }
            set
            {
                selectedDependent = value;
                RaisePropertyChanged();
            }
        } private CustomerDetailsResponse clientDetailsResponse;

        public DependentsViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }
        public CustomerDetailsResponse ClientDetailsResponse
        {
            get { return clientDetailsResponse; }
            set
            {
                clientDetailsResponse = value;
                RaisePropertyChanged();
            }
        }

        public ICommand SubmitCommand { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Must run before the picker is used, because it builds DependentsList and sets the first
        /// selection. For example, a stored count of "3" finds index 3 and preselects the item
        /// named "3".
        /// </summary>
        public override void Initialize()
        {
            // This is the session snapshot taken at initialization. A later
            // UpdateClientDetailsBySession call refreshes the session, not this property.
            ClientDetailsResponse = Session.Instance.ClientDetailsResponse;
            // The stored count is a string and is later matched against picker item names such as
            // "3".
            DependentsValue = clientDetailsResponse?.SelfProfile?.Demographics?.DependentCount;
            // The collection is replaced rather than cleared, so calling Initialize again gives
            // the view a new list through the property change.
            DependentsList = new ObservableCollection<ItemPicker<object>>();
            var list = new List<ItemPicker<object>>
            {
                new ItemPicker<object>
                {
                    Id = "0",
                    Name = "0"
                },
                new ItemPicker<object>
                {
                    Id = "1",
                    Name = "1"
                },
                new ItemPicker<object>
                {
                    Id = "2",
                    Name = "2"
                },
                new ItemPicker<object>
                {
                    Id = "3",
                    Name = "3"
                },
                new ItemPicker<object>
                {
                    Id = "4",
                    Name = "4"
                },
                new ItemPicker<object>
                {
                    Id = "5",
                    Name = "5"
                },
                new ItemPicker<object>
                {
                    Id = "6",
                    Name = "6"
                },
                new ItemPicker<object>
                {
                    Id = "7",
                    Name = "7"
                },
                new ItemPicker<object>
                {
                    Id = "8",
                    Name = "8"
                },
                new ItemPicker<object>
                {
                    Id = "9",
                    Name = "9"
                },
            };
            // Each item's position equals its numeric value ("0" at index 0, "9" at index 9), so
            // the index found below also selects the matching count.
            foreach (var item in list)
            {
                DependentsList.Add(item);
            }
            // The lookup item has only Name set, so IndexOf finds a match only if ItemPicker
            // equality compares by Name; Id is left at its default.
            var selectedItem = new ItemPicker<object>
            {
                Name = DependentsValue
            };
            // With a stored "5" and name-based equality, the index is 5. With an unmatched value,
            // the index is -1.
            var index = DependentsList.IndexOf(selectedItem);
            // A stored count that is null or not in "0".."9" (IndexOf gives -1) leaves no choice picked.
            SelectedDependent = DependentsList.ElementAtOrDefault(index);
        }
        public override void InitializeCommands()
        {
            SubmitCommand = new Command(SubmitActionAsync);
        }
        public void BindDropdownValue()
        {
        }
        public void OnDependentsChangeEvent()
        {
            // Clearing the picker leaves SelectedDependent null, which makes DependentsValue null
            // and disables submit.
            DependentsValue = SelectedDependent?.Name;
            // Submit also requires MaritalStatusValue, which this class never assigns, so it
            // depends on other code setting it.
            SubmitEnabled = !(string.IsNullOrEmpty(DependentsValue) || string.IsNullOrEmpty(MaritalStatusValue));
        }

        /// <summary>
        /// async void: failures are not observed by the command, and nothing happens while offline.
        /// </summary>
        private async void SubmitActionAsync()
        {
            if (ConnectionProfile.Current.IsActive)
            {
                StartBusy(truewhensaving: true);
                // This URI only supplies the host used as the cache key. The client itself is
                // built from the separate baseAddress below.
                var customerUri = new Uri($"{Config.CustomerServiceProxyBaseUrl}/CustomerProfile");
                // Same host-keyed HttpClient cache as the other profile screens; the first use
                // creates and registers the client.
                HttpClient httpClient = DIContainerService.Current.GetObject<HttpClient>(customerUri.Host);
                if (httpClient == null)
                {
                    var baseAddress = new Uri($"{Config.CustomerServiceProxyBaseUrl}/CustomerProfile");
                    // The authorized client is the basis for the new profile client, which is then
                    // registered under the profile host for reuse.
                    var authHttpCliet = DIContainerService.Current.GetObject<HttpClient>(Config.AuthorizedClient);
                    httpClient = HttpClientApplication.CreateApi(authHttpCliet, baseAddress);
                    DIContainerService.Current.RegisterObjectIfMissing(httpClient, baseAddress.Host);
                }
                var user = new CustomersController(httpClient);
                // Convert.ToByte turns "0".."9" directly into 0..9, for example "7" into 7. A null
                // string converts to 0, and non-numeric text throws a FormatException.
                var request = new CustomerDependentInformation
                {
                    DependentsCount = Convert.ToByte(DependentsValue),
                };
                var response = await user.UpdateCustomerDependents(request);
                // The busy indicator is stopped once the response arrives, before either outcome's
                // dialog is shown.
                StopBusy();
                if (response.IsSuccessStatusCode)
                {
                    // The success messages and the session refresh run only when the current
                    // application is an App.
                    if (Application.Current is App app)
                    {
                        await app.HideActionView();
                        await app.ShowLoginBottomSheet(UIConstants.MessageHeader, UIConstants.MsgDataSubmitted, UIConstants.MessageOkayButton);
                        // Refreshing session details lets the next screen show the updated count.
                        await app.UpdateClientDetailsBySession();
                    }
                }
                else
                {
                    // A non-success response is passed whole to ShowActionDialog, and the session
                    // details are not refreshed on this path.
                    await (Application.Current as App).ShowActionDialog(response);
                }
            }
        }
        #endregion
    }
}
