/*
 * Builds the rows of an add-account bottom sheet and the commands those rows run. Page, Brand and
 * the title and description texts arrive through property setters. InitializeCommands has to
 * create both commands before Initialize calls CreateSheetOptions, because each row copies the
 * command value present at that moment. On the MyAccounts page the sheet gets a second row for
 * connecting an account held elsewhere; that row opens a web route and sets a static flag. Every
 * other page gets only the add-account row.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class AddAccountSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Private members        

        private string _brand;
        private string _page;
        private string _addAccountTitle;
        private string _addAccountDescription;
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;
        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;
        private readonly IXamarinEssentialsService _XamarinEssentialsService;

        #endregion

        #region Public members


        #region Properties

        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems { get => _sheetItems; set => _sheetItems = value; }

        public string AddAccountTitle { set => _addAccountTitle = value; }

        /// <summary>
        /// On the MyAccounts page this is a composite format string whose {0} is replaced by Brand,
        /// e.g. "Open a {0} account" with Brand "Gold" gives "Open a Gold account". On other pages
        /// it is shown unchanged.
        /// </summary>
        public string AddAccountDescription { set => _addAccountDescription = value; }

        public string Page{ get => _page; set => _page = value; }

        public string Brand{ get => _brand; set => _brand = value; }

        #endregion

        #region Commands


        /// <summary>
        /// Assigned in InitializeCommands; the private getter lets CreateSheetOptions copy it into
        /// the rows.
        /// </summary>
        public ICommand AddAccountCommand { set; private get; }

        public ICommand AddExternalAccountCommand { set; private get; }
        #endregion
        /// <summary>
        /// Static, so one value is shared by every instance. It becomes true when the
        /// external-account row is tapped, and this class never sets it back to false.
        /// </summary>
        public static bool FromAddAccountFlow;
        #endregion
        #region Base Overrides

        public sealed override void Initialize()
        {
            CreateSheetOptions();
        }

        public sealed override void InitializeCommands()
        {
            AddAccountCommand = new Command(async () =>
            {
                var data = new Dictionary<string, object>();
                data.Add(Constants.Navigation.NavigationKeys.Tab, _sheetItems[0].ResourceText);

                // The "../" prefix makes Shell go back one level before pushing the tab page. The
                // query passes the current page and brand as that page's Page and Tabs values and
                // marks this sheet as the origin.
                await Shell.Current.GoToAsync($"../{Helpers.PageRegistration.NavigationTargets.AccountCreditUnionTab}?{nameof(SelectedCreditUnionTabViewModel.Page)}={_page}&{nameof(SelectedCreditUnionTabViewModel.Tabs)}={_brand}&FromAddAccountSheet=true");
            });

            AddExternalAccountCommand = new Command(async () =>
            {
                FromAddAccountFlow = true;

                await _XamarinEssentialsService.Browser.OpenAsync(Constants.Routes.ConnectExternalAccounts);
            });
        }

        private void CreateSheetOptions()
        {
            if(_page == NavigationTargets.MyAccounts)
            {
                _sheetItems = new ObservableRangeCollection<SheetListItemObservableModel>
                {
                    new SheetListItemObservableModel
                    {
                        ResourceText = _addAccountTitle,
                        Description = string.Format(_addAccountDescription, _brand),
                        Command = AddAccountCommand
                    },

                    new SheetListItemObservableModel
                    {
                        ResourceText = "Add an External Account",
                        Description = "Connect your accounts at other financial institutions",
                        Command = AddExternalAccountCommand
                    }
                };
            }
            else
            {
                _sheetItems = new ObservableRangeCollection<SheetListItemObservableModel>
                {
                    new SheetListItemObservableModel
                    {
                        ResourceText = _addAccountTitle,
                        Description = _addAccountDescription,
                        Command = AddAccountCommand
                    }
                };
            }
            
        }
        /// <summary>
        /// Query values are ignored, so Page, Brand and the texts only arrive through the property
        /// setters.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            
        }
    }
    #endregion
}
