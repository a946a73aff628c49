using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The borrow vertical's loans by kind (real estate, home improvement, all other loans), the
    /// segments' filters, and a loan opened on its details page.
    /// </summary>
    public sealed partial class BorrowViewModel
    {
        /// <summary>
        /// The route of a loan's details page, which takes the loan as Base64-encoded JSON.
        /// </summary>
        public const string ProductDetailRoute = "BorrowProductDetailPage";

        ICacheContainerModel<BorrowAccountResponseDataModel> _borrowAccounts;
        readonly List<BorrowAccount> all_Loans = new List<BorrowAccount>();
        readonly List<BorrowAccount> Real_Estate = new List<BorrowAccount>();
        readonly List<BorrowAccount> Consumer_Home_Improvment = new List<BorrowAccount>();
        readonly List<BorrowAccount> Line_Of_Credit = new List<BorrowAccount>();

        /// <summary>
        /// The vertical's own placeholder, listed when it has no loan.
        /// </summary>
        public new PlaceholderItem DefaultPlaceholderItems { get; set; }

        public ICommand OnlyRealEstateLoansCommand => new Command(async () => await SeeAllAccountAsync(nameof(Dictionary.BorrowDictionary.RealEstate), KeepData));
        public ICommand OnlyConsumerHomeImpCommand => new Command(async () => await SeeAllAccountAsync(nameof(Dictionary.BorrowDictionary.RealtyHomeImprovement), KeepData));
        public ICommand OnlyLineOfCreditsCommand => new Command(async () => await SeeAllAccountAsync(nameof(Dictionary.BorrowDictionary.AllOtherLoans), KeepData));

        /// <summary>
        /// The placeholder's button: the bank's offers.
        /// </summary>
        public ICommand GoToPromos => new Command(async () => await DependencyInjection.ViewModelLocator.Resolve<Utilities.Commands.IRouter>().ExecuteCommand(Utilities.Commands.RouterCommands.MenuViewModelToOffersViewModel));

        /// <summary>
        /// Opens the loan's details page (its query handed to it as it is: a Shell route's query keeps it
        /// escaped); the sections are kept for the return.
        /// </summary>
        public ICommand ProductDetailCommand => new Command<BorrowAccount>(async account =>
        {
            KeepData = true;
            await NavigationService.NavigateToAsync<BorrowProductDetailViewModel>(DetailQuery(account));
        });

        /// <summary>The loan details page's query: the loan as Base64-encoded JSON.</summary>
        public static Dictionary<string, object> DetailQuery(BorrowAccount account) => new Dictionary<string, object>
        {
            [nameof(BorrowAccount)] = Core.Utilities.Extensions.StringExtensions.ToBase64String(Newtonsoft.Json.JsonConvert.SerializeObject(account))
        };

        protected override IEnumerable<KeyValuePair<string, IEnumerable<object>>> Sections(BorrowAccountResponse model)
        {
            all_Loans.Clear();
            all_Loans.AddRange((model?.Internal ?? Enumerable.Empty<BorrowAccount>()).Concat(model?.CreditCard ?? Enumerable.Empty<BorrowAccount>()));
            Real_Estate.Clear();
            Real_Estate.AddRange(all_Loans.Where(loan => loan.UdbAccountType == UdbAccountType.Mortgages || Is(loan, "Mortgage") || Is(loan, "RealEstate")));
            Consumer_Home_Improvment.Clear();
            Consumer_Home_Improvment.AddRange(all_Loans.Where(loan => Is(loan, "HomeImprovement")).Except(Real_Estate));
            Line_Of_Credit.Clear();
            Line_Of_Credit.AddRange(all_Loans.Except(Real_Estate).Except(Consumer_Home_Improvment));
            yield return new KeyValuePair<string, IEnumerable<object>>(nameof(Dictionary.BorrowDictionary.RealEstate), Real_Estate.ToList());
            yield return new KeyValuePair<string, IEnumerable<object>>(nameof(Dictionary.BorrowDictionary.RealtyHomeImprovement), Consumer_Home_Improvment.ToList());
            yield return new KeyValuePair<string, IEnumerable<object>>(nameof(Dictionary.BorrowDictionary.AllOtherLoans), Line_Of_Credit.ToList());

            static bool Is(BorrowAccount loan, string kind) => (loan.ProductType ?? loan.BorrowAccountDetails?.LoanType)?.Replace(" ", string.Empty).Contains(kind, StringComparison.OrdinalIgnoreCase) == true;
        }
    }
}
