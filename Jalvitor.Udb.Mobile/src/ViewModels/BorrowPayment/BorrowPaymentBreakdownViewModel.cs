/*
 * Shows a payment total broken down into rows. The page passes the breakdown as JSON in its query,
 * and ApplyQueryAttributes turns it into a title and a list of detail rows. The rows come from
 * TransferTotalBreakdownHelper. The first row is then restyled, and past-due amounts are shown
 * without their sign. InitializeCommands and Initialize do nothing here, so the view's whole state
 * is built when the query arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Linq;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed partial class BorrowPaymentBreakdownViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Navigation Service
        /// </summary>
        readonly INavigationService _navigationService;

        #region "Methods"


        #region "Initialize"

        public BorrowPaymentBreakdownViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public sealed override void InitializeCommands()
        {
        }

        public sealed override void Initialize()
        {
        }


        /// <summary>
        /// An empty query leaves the view untouched. A non-empty one has its "breakdown" key read
        /// without a check, so that key must be present.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Any())
            {
                var breakdown = JsonConvert.DeserializeObject<TotalBreakdownModel>(query["breakdown"]);
                InitializeView(breakdown);
            }
        }


        /// <summary>
        /// HeaderTitle:
        /// </summary>
        string _headerTitle;

        /// <summary>
        /// Sets the HeaderTitle. 
        /// </summary>
        /// <value>The HeaderTitle.</value>
        public string HeaderTitle
        {
            get => _headerTitle;
            set
            {
                _headerTitle = value;
            }
        }

        /// <summary>
        /// Description:
        /// </summary>
        string _description;

        /// <summary>
        /// Sets the Description. 
        /// </summary>
        /// <value>The Description.</value>
        public string Description
        {
            get => _description;
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Title:
        /// </summary>
        string _title;

        /// <summary>
        /// Sets the Title. 
        /// </summary>
        /// <value>The Title.</value>
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
            }
        }
        #endregion

 

        #endregion

        #region "Commands"

        /// <summary>
        /// GoBackCommand:
        /// </summary>
        ICommand goBackCommand;
        /// <summary>
        /// Sets the GoBackCommand. 
        /// </summary>
        /// <value>The GoBackCommand.</value>
        public ICommand GoBackCommand { get => goBackCommand; set => goBackCommand = value; }
        #endregion

        /// <summary>
        /// DetailList:
        /// </summary>
        ObservableCollection<DetailItem> detailList;
        /// <summary>
        /// Sets the DetailList. 
        /// </summary>
        /// <value>The DetailList.</value>
        public ObservableCollection<DetailItem> DetailList
        { get => detailList; set => detailList = value; }

        private void InitializeView(TotalBreakdownModel breakdown)
        {
            // Fills a localized sentence with the payment type and payment rule, each taken as its
            // ToString text.
            Title = Dictionary.Sentences.TermsBreakdown_BreakdownTotalMessage(
                breakdown.PaymentType.ToString(),
                breakdown.PaymentRule.ToString());

            // Assigned to the backing field rather than through DetailList, so no property change
            // is raised for DetailList here.
            detailList =  new ObservableCollection<DetailItem>(TransferTotalBreakdownHelper.GetDetailList(breakdown));
            // Gives the first row from the helper the large bold style, setting it apart from the
            // rows below it.
            detailList.FirstOrDefault().DetailStyle = ResourceConstant.Style_DescriptionDefaultLargeBoldStyle;

            foreach (var item in detailList)
            {
                if(item.Concept == ConceptConstant.Past_Due)
                {
                    // Past-due data may arrive negative; only its size is shown. For example,
                    // "-125.50" converts to -125.50m, Math.Abs gives 125.50m, and ToString returns
                    // "125.50". Both the conversion and the text follow the current culture.
                    item.Data = Math.Abs(Convert.ToDecimal(item.Data)).ToString();
                }
            }
        }
    }
}
