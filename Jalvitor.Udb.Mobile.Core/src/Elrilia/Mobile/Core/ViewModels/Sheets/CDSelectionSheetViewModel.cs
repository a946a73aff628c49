/*
 * Turns a list of BaseComponentOutput entries into certificate-of-deposit rows for a picker sheet.
 * OnInitialize takes the list from its first argument and passes it to InitalizeCDSheet.
 * InitalizeCDSheet drops the entry marked selected and builds rows from the rest only when that
 * entry's SubType is AvailableBalanceField. Each row keeps its source entry in ObjectReference.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Core.Resx;
using Jalvitor.Elrilia.Mobile.Core.Enums;
using Jalvitor.Elrilia.Mobile.Core.Extensions;


namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// Sheet listing certificate-of-deposit choices other than the current selection.
    /// </summary>
    public sealed class CDSelectionSheetViewModel : BaseSheetViewModel
    {
        #region Instance Variables
        readonly INavigationService _navigationService;
        readonly IResourceManager _resourceManager;
        string _title;
        string _subtitle;
        bool _hasFooterSeperator;
        int _listClickCounter;
        #endregion

        #region Commands 
        ObservableCollection<TitleSheetListItemObservableModel> _CDSelectionList;
        ICommand _CDSelectionCommand;
        #endregion

        #region Properties

        /// <summary>
        /// This is replaced as a whole. When InitalizeCDSheet takes the default branch, it keeps
        /// whatever collection it held before.
        /// </summary>
        public ObservableCollection<TitleSheetListItemObservableModel> CDSelectionList { get => _CDSelectionList; set => SetProperty(ref _CDSelectionList, value); }
        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public string Subtitle { get => _subtitle; set => SetProperty(ref _subtitle, value); }
        public bool HasFooterSeperator { set => SetProperty(ref _hasFooterSeperator, value); }
        public int ListClickCounter { set => SetProperty(ref _listClickCounter, value); }
        public ICommand CDSelectionCommand { get => _CDSelectionCommand; set => SetProperty(ref _CDSelectionCommand, value); }
        #endregion

        #region Overrides

        public override sealed void OnInitialize(params object[] args)
        {
            // A first argument of any other type becomes null. An empty args array makes the index
            // throw before the cast.
            var cdSelectionSheetList = args?[0] as List<BaseComponentOutput>;

            InitalizeCDSheet(cdSelectionSheetList);
        }

        #endregion

        #region Commands
      
        #endregion

        #region Private Methods

        /// <summary>
        /// Example: with [X selected, SubType "AvailableBalanceField"; Y with Title "2500" and
        /// SubTitle "12 months"], X is removed. One row is built whose title is "2500" passed
        /// through ToCurrency, with "12 months" shown beneath it. If several entries are marked
        /// selected, only the first is removed, so the others become rows.
        /// </summary>
        private void InitalizeCDSheet(List<BaseComponentOutput> cdSelectionSheetList)
        {
            // The selected entry is removed from the caller's list, the same way as in the account
            // sheet.
            var selected = cdSelectionSheetList?.FirstOrDefault(a => a.IsSelected == true);
            cdSelectionSheetList.Remove(selected);                
            // Items are built only when the selected entry's subtype is AvailableBalanceField; for
            // any other subtype, or no selection, CDSelectionList is left unset.
            switch (selected?.SubType)
            {
                // The string case is an exact, case-sensitive match. A null SubType or a missing
                // selected entry falls through to default.
                case "AvailableBalanceField":

                    // The rows come from the list after the removal, so the selected entry never
                    // appears. If nothing remains, the result is an empty collection. Each row's
                    // ObjectReference points back to its BaseComponentOutput.
                    CDSelectionList = new ObservableCollection<TitleSheetListItemObservableModel>(
                    cdSelectionSheetList.Select(
                        a => new TitleSheetListItemObservableModel
                        {
                            Title = a.Title.ToCurrency(),
                            BackgroundColor = ColorStyles.ViewExpandingNavigationSelectedOptionBackground,
                            ForegroundColor = ColorStyles.ViewNavigationListModulePrimaryTitle,
                            SecondSubTitleForegroundColor = ColorStyles.ViewExpandingNavigationSecondarySelectedText,
                            ShowHeaderSeparator = false,
                            HasFooterSeperator = false,
                            DisplayOption = PickerDisplayOption.Emphasized,
                            ObjectReference = a,
                            SubTitle = a.SubTitle,
                            SubTitleForegroundColor = ColorStyles.ViewExpandingNavigationSecondarySelectedText,
                            ShowSubTitle=true
                        })); 
                break;                
                // For any other subtype, the list is still shortened, but no rows are built.
                default:
                    break;
            }
        }   
        

        #endregion

    }
}
