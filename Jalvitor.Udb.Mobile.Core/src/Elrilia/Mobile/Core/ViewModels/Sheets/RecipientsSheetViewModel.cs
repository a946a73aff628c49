/*
 * Shows the user's payees as loan recipients in a bottom sheet, plus a fixed in-house entry and a
 * call-to-action button that opens a web page. OnInitialize looks at its first argument: a
 * non-empty payee list fills Recipients and CTATextModel, while any value that is not a payee list
 * closes the sheet and pops the page straight away. AccountSelectedCommand then takes the tapped
 * item, closes the sheet and, on the main thread, pops the page and pushes the add-loan route with
 * that item's UniqueId as the calling-page parameter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DebitCard;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Payees;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class RecipientsSheetViewModel : BaseSheetViewModel
    {
        #region Properties
        private ObservableRangeCollection<SheetListItemObservableModel> _recipients;
        private ICommand _accountSelectedCommand;
        private CTAItemModel _ctaTextModel;
        public ObservableRangeCollection<SheetListItemObservableModel> Recipients
        {
            get => _recipients;
            set => SetProperty(ref _recipients, value);
        }

        public CTAItemModel CTATextModel
        {
            get => _ctaTextModel;
            set => SetProperty(ref _ctaTextModel, value);
        }

        public ICommand AccountSelectedCommand
        {
            get => _accountSelectedCommand;
            set => SetProperty(ref _accountSelectedCommand, value);
        }
        #endregion
        public RecipientsSheetViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService navigationService) : base(navigationService)
        {
        }

        #region LifeCycle
        /// <summary>
        /// Initializes the elements
        /// </summary>
        /// <param name="args"></param>
        public sealed override void OnInitialize(params object[] args)
        {
            switch (args[0])
            {
                // An empty payee list builds nothing, so Recipients and CTATextModel stay unset
                // while the sheet remains open.
                case List<Payee> payees:
                    {
                        if (payees.Count > 0)
                        {
                            InitalizeAccountSheet(payees);
                        }
                    }
                    break;
                default:
                    // Any first argument that is not a List<Payee>, null included, lands here. The
                    // close and pop are queued on the main thread instead of running inside
                    // OnInitialize.
                    Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        await CloseAsync();
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            // On iOS the pop waits 400 ms after the sheet closes. Other platforms
                            // pop right away.
                            await Task.Delay(400);
                        }
                        await NavigationService.PopAsync();
                    });
                    break;
            }

            AccountSelectedCommand = new Command(async (item) =>
            {
                if (item is SheetListItemObservableModel selectableModel)
                {
                    // The sheet is closed before the main-thread work is queued, so the pop and
                    // push run only after the close has completed.
                    await CloseAsync();
                    Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            await Task.Delay(400);
                        }
                        // Passes the chosen item's UniqueId under CallingPage. This is either a
                        // payee's PayeeId or the fixed id of the in-house entry.
                        var navParams = new Dictionary<string, object> {
                                { NavigationConstants.Parameters.CallingPage, selectableModel.UniqueId }
                            };

                        await NavigationService.PopAsync();
                        await NavigationService.PushAsync(PageRouteConstants.Loan.AddLoan.ToLower(), navParams);

                    });
                }
            });
        }

        private void InitalizeAccountSheet(List<Payee> recipients)
        {
            // Creates one item per payee in list order, each showing the payee's display name and
            // keeping its PayeeId in UniqueId.
            Recipients = new ObservableRangeCollection<SheetListItemObservableModel>(recipients.Select(payee => new SheetListItemObservableModel
            {
                AccountIcon = LocalizationResourceManager["IconCardLoan"]?.ToString(),
                ItemName = payee.DisplayName,
                UniqueId = payee.PayeeId
            }))
            {
                // Collection-initializer items are added after the constructor copies the payees,
                // so this fixed entry is always last. For example, two payees give three rows.
                new SheetListItemObservableModel
                {
                    // If the resource lookup returns null, the null-conditional leaves the icon
                    // null instead of throwing.
                    AccountIcon = LocalizationResourceManager["IconCardLoan"]?.ToString(),
                    ItemName = "InHouse Loan",
                    UniqueId = "123"
                }
            };

            // The call-to-action is rebuilt each time a payee list is shown, and its button opens
            // a fixed URL through the navigation service.
            CTATextModel = new CTAItemModel
            {
                Message = "Financial Institutions (Direct Send to Savings)",
                ButtonText = "Open this Link",
                ButtonCommand = new Command(async () =>
                {
                    await NavigationService.OpenUrl("http://www.google.com");
                })
            };
        }
        #endregion
    }
}
