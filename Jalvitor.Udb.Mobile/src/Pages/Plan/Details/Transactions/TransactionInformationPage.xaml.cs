/*
 * Code-behind for a full-screen transaction information page that loads its compiled XAML and
 * holds a helper. The helper marks every item in a collection as selected or unselected, depending
 * on how many items the collection holds.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.AppConstants;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Plan.Details.Transactions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionInformationPage : FullScreenBaseContentPage
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public TransactionInformationPage()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                //Temporary fix for Xamarin Editor compile error.
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Method to process the group action filter
        /// </summary>
        /// <param name="vm">Transaction detail view model</param>
        private static void ProcessGroupActionFilter(TransactionInformationViewModel vm, ObservableCollection<TransactionInformationModel> obj)
        {
            // With a null view model or null list nothing changes; apart from this check the view
            // model is not read.
            if (vm == null || obj == null)
            {
                return;
            }

            // At or above SpendingConstants.MaxCategoriesAnnually items, every item is selected;
            // below it, every item is cleared. For example, with a limit of N, N items all become
            // selected while N-1 items all become unselected. An empty list takes the clearing
            // branch and changes nothing.
            if (obj.Count >= SpendingConstants.MaxCategoriesAnnually)
            {
                //select all
                foreach (var selectedCategory in obj)
                {
                    selectedCategory.IsSelected = true;

                }
            }
            else
            {
                //deselect all
                foreach (var selectedCategory in obj)
                {
                    selectedCategory.IsSelected = false;

                }
            }
        }
        #endregion
    }
}
