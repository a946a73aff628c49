/*
 * Full-screen page for closed accounts; besides loading its XAML it holds static helpers that each
 * add at most one account card to a list of FullScreenListItem. Each helper finds the applicant
 * whose PersonaId matches the view model's, filters that applicant's customer-record accounts by
 * product type and category, and wraps them in UdbAccountLink. It then passes the first link to
 * ClosedAccountsHomeExtension.FullScreenListItemAccountLink with a category list and the Card
 * display type. The helpers share no state, so the cards appear in the order the helpers are
 * called.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Extensions;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts;
using Jalvitor.Udb.Models;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.ClosedAccounts
{
    public sealed partial class ClosedAccountsOverviewPage : FullScreenBaseContentPage
    {
        public ClosedAccountsOverviewPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds a card for the first liability account in the Eb category; unlike the other helpers
        /// it passes three categories (Eb, Ll, Ppc) and the extra argument "SubAccountCard" to the
        /// builder.
        /// </summary>
        private static void AddEBillsAccountToDataList(ClosedAccountsOverviewViewModel model, ObservableCollection<FullScreenListItem> dataList)
        {
            // FirstOrDefault means that if several applicants share the PersonaId only the first
            // is used; if none matches the result is null and the method returns without adding
            // anything.
            var persona = model.Persona.ApplicantDetails.Applicants.FirstOrDefault(x => x.PersonaId == model.PersonaId);
            if (persona == null) return;
            // The whole matching set is turned into links and materialised, but only its first
            // element is used below, so with two matching accounts only the first in
            // CustomerRecord order gets a card.
            var eBillsLiabilityProduct = persona.CustomerRecord.Accounts.Where(n => (n.ProductType == ProductType.Liability && n.ProductCategory == ProductCategory.Eb))
                .Select(c => new UdbAccountLink(c)).ToList();
            // The empty check ensures the FirstOrDefault below never hands the builder a null link
            // from this path.
            if (!eBillsLiabilityProduct.Any()) return;
            var creditCardFsListItem = ClosedAccountsHomeExtension.FullScreenListItemAccountLink(eBillsLiabilityProduct.FirstOrDefault(), new List<ProductCategory> { ProductCategory.Eb, ProductCategory.Ll, ProductCategory.Ppc }, FullScreenListItem.DisplayType.Card, "SubAccountCard");
            // The builder may return null, in which case the list is left unchanged.
            if (creditCardFsListItem != null)
            {
                dataList.Add(creditCardFsListItem);
            }
        }

        /// <summary>
        /// Adds a card for the first asset account in the Cs category, passing only Cs as the
        /// category list.
        /// </summary>
        private static void AddConsumerSavingsAccountToDataList(ClosedAccountsOverviewViewModel model, ObservableCollection<FullScreenListItem> dataList)
        {
            var persona = model.Persona.ApplicantDetails.Applicants.FirstOrDefault(x => x.PersonaId == model.PersonaId);
            if (persona == null) return;
            var consumerSavingsAccountLink = persona.CustomerRecord.Accounts.Where(n => n.ProductType == ProductType.Asset && n.ProductCategory == ProductCategory.Cs)
                 .Select(c => new UdbAccountLink(c)).ToList();
            if (!consumerSavingsAccountLink.Any()) return;
            var consumerSavingsFsListItem = ClosedAccountsHomeExtension.FullScreenListItemAccountLink(
                consumerSavingsAccountLink.FirstOrDefault(),
                new List<ProductCategory> { ProductCategory.Cs },
                FullScreenListItem.DisplayType.Card);
            if (consumerSavingsFsListItem != null)
            {
                dataList.Add(consumerSavingsFsListItem);
            }
        }

        /// <summary>
        /// Adds a card for the first asset account in the Dda category.
        /// </summary>
        private static void AddCheckingAccountToDataList(ClosedAccountsOverviewViewModel model, ObservableCollection<FullScreenListItem> dataList)
        {
            var persona = model.Persona.ApplicantDetails.Applicants.FirstOrDefault(x => x.PersonaId == model.PersonaId);
            if (persona == null) return;
            var checkingAccountLink = persona.CustomerRecord.Accounts.Where(n => (n.ProductType == ProductType.Asset && n.ProductCategory == ProductCategory.Dda))
                .Select(c => new UdbAccountLink(c)).ToList();

            if (!checkingAccountLink.Any()) return;

            // An empty category list is passed here, as in the credit card helper, while the other
            // helpers pass one or more categories.
            var checkingFsListItem = ClosedAccountsHomeExtension.FullScreenListItemAccountLink(checkingAccountLink.FirstOrDefault(), new List<ProductCategory> { }, FullScreenListItem.DisplayType.Card);
            if (checkingFsListItem != null)
            {
                dataList.Add(checkingFsListItem);
            }
        }

        /// <summary>
        /// Adds a card for the first liability account in the Lul category; note that the category
        /// list given to the builder is Cl, not the Lul used for filtering.
        /// </summary>
        private static void AddConsumerLoanAccountToDataList(ClosedAccountsOverviewViewModel model, ObservableCollection<FullScreenListItem> dataList)
        {
            var persona = model.Persona.ApplicantDetails.Applicants.FirstOrDefault(x => x.PersonaId == model.PersonaId);
            if (persona == null) return;
            var consumerLoanLiabilityProduct = persona.CustomerRecord.Accounts.Where(n => (n.ProductType == ProductType.Liability && n.ProductCategory == ProductCategory.Lul)).Select(c => new UdbAccountLink(c)).ToList();
            if (!consumerLoanLiabilityProduct.Any()) return;
            var consumerLoanFsListItem = ClosedAccountsHomeExtension.FullScreenListItemAccountLink(consumerLoanLiabilityProduct.FirstOrDefault(), new List<ProductCategory> { ProductCategory.Cl }, FullScreenListItem.DisplayType.Card);
            if (consumerLoanFsListItem != null)
            {
                dataList.Add(consumerLoanFsListItem);
            }
        }

        /// <summary>
        /// Adds a card for the first liability account in the Cc category, passing an empty
        /// category list to the builder.
        /// </summary>
        private static void AddCreditCardAccountToDataList(ClosedAccountsOverviewViewModel model, ObservableCollection<FullScreenListItem> dataList)
        {
            var persona = model.Persona.ApplicantDetails.Applicants.FirstOrDefault(x => x.PersonaId == model.PersonaId);
            if (persona == null) return;
            var creditCardLiabilityProduct = persona.CustomerRecord.Accounts.Where(n => (n.ProductType == ProductType.Liability && n.ProductCategory == ProductCategory.Cc))
                .Select(c => new UdbAccountLink(c)).ToList();
            if (!creditCardLiabilityProduct.Any()) return;
            var creditCardFsListItem = ClosedAccountsHomeExtension.FullScreenListItemAccountLink(creditCardLiabilityProduct.FirstOrDefault(), new List<ProductCategory> { }, FullScreenListItem.DisplayType.Card);
            if (creditCardFsListItem != null)
            {
                dataList.Add(creditCardFsListItem);
            }
        }
    }
}
