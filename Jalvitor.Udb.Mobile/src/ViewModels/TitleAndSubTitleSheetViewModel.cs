/*
 * Shows a sheet with a title, a subtitle and a list of ActionSheetItem entries. Its code that
 * opens the sheet fills these properties while building it, as PlanViewModel does for disclosures.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using DIPS.Xamarin.UI.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class TitleAndSubTitleSheetViewModel : BaseSheetViewModel
    {
        public TitleAndSubTitleSheetViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        #region BINDING PROPERTIES

        public ObservableCollection<ActionSheetItem> SheetItems { set; get; }
        public string SelectedSheetItem { set; get; }
        public string Title { set; get; }
        public string SubTitle { set; get; }

        #endregion

        public sealed override void Initialize()
        {
            IndividualAppHelper.SheetViewModelsRequiredItemsInit();
        }

        /// <summary>
        /// Arguments are ignored; the sheet's content comes only from the properties set by its
        /// creator.
        /// </summary>
        public sealed override void OnInitialize(params object[] args)
        {

        }
    }
}
