/*
 * Holds a title, a subtitle and a list of rows as bindable properties for an alerts frequency
 * sheet. The constructor only passes the navigation service to the base sheet, and both
 * initialization overrides are empty, so nothing here fills the properties; whatever shows the
 * sheet must set them.
 */
using System.Collections.ObjectModel;
using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Elrilia.Login.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class AlertsFrequencySheetViewModel : BaseSheetViewModel
    {
        #region Instance Variables
        string _title;
        string _subTitle;
        ObservableCollection<TitleSheetListItemObservableModel> _sheetItems;


        #endregion

        #region Properties

        /// <summary>
        /// SetProperty raises change notification only when the whole collection is replaced;
        /// adding to the existing collection notifies through the collection itself.
        /// </summary>
        public ObservableCollection<TitleSheetListItemObservableModel> SheetItems { get => _sheetItems; set => SetProperty(ref _sheetItems, value); }

        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public string SubTitle { get => _subTitle; set => SetProperty(ref _subTitle, value); }

        #endregion

        public AlertsFrequencySheetViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        #region Overrides

        /// <summary>
        /// Neither override calls the base, so whatever the base sheet does on these calls does not
        /// happen for this sheet.
        /// </summary>
        public override sealed void Initialize() { }

        public sealed override void OnInitialize(params object[] args)
        {

        }

        #endregion
    }
}
