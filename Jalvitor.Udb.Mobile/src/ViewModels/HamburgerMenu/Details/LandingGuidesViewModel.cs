/*
 * Builds the guide lists of a landing screen as five bindable collections, one per section. Each
 * collection holds fixed items whose title comes from a localization key and whose command opens a
 * page of the bank site in the browser. Initialize runs the five Create methods in turn. Each
 * method leaves its collection alone if it is already set, so running Initialize again neither
 * duplicates items nor replaces bound collections. Every command goes through OpenBank, which
 * appends a section path to BankSiteUrl and hands the address to the browser helper without
 * awaiting it. For example, bank/cds becomes BaseURL followed by BankSiteUrl/bank/cds.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details
{
    public sealed partial class LandingGuidesViewModel : BaseViewModel
    {
        /// <summary>
        /// These backing fields stay null until the matching Create method runs. That null is what
        /// each Create method tests to decide whether to build its list.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _bankItems;
        private ObservableCollection<FullScreenListItem> _borrowItems;
        private ObservableCollection<FullScreenListItem> _planItems;
        private ObservableCollection<FullScreenListItem> _userPreferencesItems;
        private ObservableCollection<FullScreenListItem> _investItems;

        private readonly INavigationService _navigationService;
        /// <summary>
        /// Used by OpenBank for every item's command. The value it returns is discarded, so a
        /// command finishes before the page has opened.
        /// </summary>
        private readonly IBrowserURLHelper _browserURLHelper;

        /// <summary>
        /// Assigned once by CreateBankItems, before any item is added. The items then reach the
        /// view through the ObservableCollection's own change events rather than through this
        /// setter.
        /// </summary>
        public ObservableCollection<FullScreenListItem> BankItems
        {
            get => _bankItems;
            set => SetProperty(ref _bankItems, value);
        }
        public ObservableCollection<FullScreenListItem> BorrowItems
        {
            get => _borrowItems;
            set => SetProperty(ref _borrowItems, value);
        }
        public ObservableCollection<FullScreenListItem> PlanItems
        {
            get => _planItems;
            set => SetProperty(ref _planItems, value);
        }

        public ObservableCollection<FullScreenListItem> UserPreferencesItems
        {
            get => _userPreferencesItems;
            set => SetProperty(ref _userPreferencesItems, value);
        }
        public ObservableCollection<FullScreenListItem> InvestItems
        {
            get => _investItems;
            set => SetProperty(ref _investItems, value);
        }
        /// <summary>
        /// Only stores the two services; no list exists until Initialize runs.
        /// </summary>
        public LandingGuidesViewModel(INavigationService navigationService, IBrowserURLHelper browserURLHelper)
        {
            _navigationService = navigationService;
            _browserURLHelper = browserURLHelper;
        }

        /// <summary>
        /// The bank site's guide pages: the back end's address and the constant's name.
        /// </summary>
        private static string BankSiteUrl => Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(BankSiteUrl) + "/";

        /// <summary>
        /// The guide's page of the bank site, in the browser.
        /// </summary>
        private void OpenBank(string path) => _ = _browserURLHelper.OpenURL(BankSiteUrl + path);

        /// <summary>
        /// Each section's guides, in the order the page shows them.
        /// </summary>
        public sealed override void Initialize()
        {
            // The five calls share no state beyond their own collection, so their order only
            // decides which list is filled first.
            CreateBankItems();
            CreateBorrowItems();
            CreatePlanItems();
            CreateInvestItems();
            // User preferences come last; like the others, this method returns early on a second
            // call.
            CreateUserPreferencesItems();
        }

        /// <summary>
        /// Empty because each item carries its own Command, created together with the item in the
        /// Create methods.
        /// </summary>
        public sealed override void InitializeCommands()
        {
        }

        /// <summary>
        /// Builds four entries for user settings pages. The null guard means the list and its
        /// commands are created once per view model.
        /// </summary>
        private void CreateUserPreferencesItems()
        {
            // A non-null list means an earlier Initialize already filled it. Returning keeps the
            // existing items instead of appending a second set.
            if (UserPreferencesItems != null)
            {
                return;
            }

            // Assigned before any Add, so the view gets the collection first and then each item as
            // it is inserted. Insertion order is display order.
            UserPreferencesItems = new ObservableCollection<FullScreenListItem>();

            // Each lambda captures its own literal path; this one opens BaseURL plus
            // BankSiteUrl/userprefs/prefs/. The DataIdd is the title key with .dataidd appended.
            UserPreferencesItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.user.preferences.page.title".ToLocalized(),
                Command = new Command(() => OpenBank("userprefs/prefs/")),
                DataIdd = "landing.guides.user.preferences.page.title.dataidd"
            });

            // Paths in this section end with a slash, so the opened address does too, for example
            // BankSiteUrl/userprefs/docprefs/. The other sections' paths do not end with one.
            UserPreferencesItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.user.documents.page.title".ToLocalized(),
                Command = new Command(() => OpenBank("userprefs/docprefs/")),
                DataIdd = "landing.guides.user.documents.page.title.dataidd"
            });
            UserPreferencesItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.user.security.page.title".ToLocalized(),
                Command = new Command(() => OpenBank("userprefs/secprefs/")),
                DataIdd = "landing.guides.user.security.page.title.dataidd"
            });
            // Last of the four user preference entries; it opens BankSiteUrl/userprefs/personal/.
            UserPreferencesItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.user.personal.page.title".ToLocalized(),
                Command = new Command(() => OpenBank("userprefs/personal/")),
                DataIdd = "landing.guides.user.personal.page.title.dataidd"
            });
        }

        /// <summary>
        /// Builds nine investing guides in display order, with the same early return once the list
        /// exists.
        /// </summary>
        private void CreateInvestItems()
        {
            // Guards against a repeated Initialize appending the nine items again.
            if (InvestItems != null)
            {
                return;
            }
            // A new empty collection is assigned first, then filled by nine Adds.
            InvestItems = new ObservableCollection<FullScreenListItem>();

            // Title key and path are separate literals, so moving a page means changing the path
            // here, not the key.
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.googleinvest".ToLocalized(),
                Command = new Command(() => OpenBank("invest/googleinvest")),
                DataIdd = "landing.guides.invest.page.title.googleinvest.dataidd"
            });
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.investingbasics".ToLocalized(),
                Command = new Command(() => OpenBank("invest/basics")),
                DataIdd = "landing.guides.invest.page.title.investingbasics.dataidd"
            });
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.mutualfunds".ToLocalized(),
                Command = new Command(() => OpenBank("invest/fund")),
                DataIdd = "landing.guides.invest.page.title.mutualfunds.dataidd"
            });
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.securities".ToLocalized(),
                Command = new Command(() => OpenBank("invest/security")),
                DataIdd = "landing.guides.invest.page.title.securities.dataidd"
            });
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.retirement".ToLocalized(),
                Command = new Command(() => OpenBank("invest/retirement")),
                DataIdd = "landing.guides.invest.page.title.retirement.dataidd"
            });
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.planninginvesting".ToLocalized(),
                Command = new Command(() => OpenBank("invest/planinginvesting")),
                DataIdd = "landing.guides.invest.page.title.planninginvesting.dataidd"
            });
            // Key and path differ in wording here: the ira.rollover key opens invest/rollover, so
            // the path cannot be derived from the key.
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.ira.rollover".ToLocalized(),
                Command = new Command(() => OpenBank("invest/rollover")),
                DataIdd = "landing.guides.invest.page.title.ira.rollover.dataidd"
            });
            // The ira.account key opens invest/open_ira, another pair where key and path wording
            // differ.
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.ira.account".ToLocalized(),
                Command = new Command(() => OpenBank("invest/open_ira")),
                DataIdd = "landing.guides.invest.page.title.ira.account.dataidd"
            });
            // The roth.and.source key opens invest/baskets; the list ends here with nine entries.
            InvestItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.invest.page.title.roth.and.source".ToLocalized(),
                Command = new Command(() => OpenBank("invest/baskets")),
                DataIdd = "landing.guides.invest.page.title.roth.and.source.dataidd"
            });
        }

        /// <summary>
        /// Builds seven planning guides, each path under plan/, with the same null guard as the
        /// other sections.
        /// </summary>
        private void CreatePlanItems()
        {
            if (PlanItems != null)
            {
                return;
            }

            PlanItems = new ObservableCollection<FullScreenListItem>();

            // In this section the key's last segment matches the path's last segment throughout;
            // for example, financialplanning opens plan/financialplanning.
            PlanItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.plan.page.title.financialplanning".ToLocalized(),
                Command = new Command(() => OpenBank("plan/financialplanning")),
                DataIdd = "landing.guides.plan.page.title.financialplanning.dataidd"
            });
            PlanItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.plan.page.title.credit".ToLocalized(),
                Command = new Command(() => OpenBank("plan/credit")),
                DataIdd = "landing.guides.plan.page.title.credit.dataidd"
            });
            PlanItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.plan.page.title.financialrelationship".ToLocalized(),
                Command = new Command(() => OpenBank("plan/financialrelationship")),
                DataIdd = "landing.guides.plan.page.title.financialrelationship.dataidd"
            });
            PlanItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.plan.page.title.goalsetting".ToLocalized(),
                Command = new Command(() => OpenBank("plan/goalsetting")),
                DataIdd = "landing.guides.plan.page.title.goalsetting.dataidd"
            });
            PlanItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.plan.page.title.estateplanning".ToLocalized(),
                Command = new Command(() => OpenBank("plan/estateplanning")),
                DataIdd = "landing.guides.plan.page.title.estateplanning.dataidd"
            });
            PlanItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.plan.page.title.retirementplanning".ToLocalized(),
                Command = new Command(() => OpenBank("plan/retirementplanning")),
                DataIdd = "landing.guides.plan.page.title.retirementplanning.dataidd"
            });
            PlanItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.plan.page.title.taxplanning".ToLocalized(),
                Command = new Command(() => OpenBank("plan/taxplanning")),
                DataIdd = "landing.guides.plan.page.title.taxplanning.dataidd"
            });
        }

        /// <summary>
        /// Builds six borrowing guides under borrow/ and returns at once if the list was already
        /// built.
        /// </summary>
        private void CreateBorrowItems()
        {
            if (BorrowItems != null)
            {
                return;
            }

            BorrowItems = new ObservableCollection<FullScreenListItem>();

            // Path segments match the key suffixes in this section; for example,
            // revolvingcreditbasics opens borrow/revolvingcreditbasics.
            BorrowItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.borrow.page.title.revolvingcreditbasics".ToLocalized(),
                Command = new Command(() => OpenBank("borrow/revolvingcreditbasics")),
                DataIdd = "landing.guides.borrow.page.title.revolvingcreditbasics.dataidd"
            });
            BorrowItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.borrow.page.title.howwelcomerate".ToLocalized(),
                Command = new Command(() => OpenBank("borrow/howwelcomerate")),
                DataIdd = "landing.guides.borrow.page.title.howwelcomerate.dataidd"
            });
            BorrowItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.borrow.page.title.startcraftingbuilder".ToLocalized(),
                Command = new Command(() => OpenBank("borrow/startcraftingbuilder")),
                DataIdd = "landing.guides.borrow.page.title.startcraftingbuilder.dataidd"
            });
            BorrowItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.borrow.page.title.listoffees".ToLocalized(),
                Command = new Command(() => OpenBank("borrow/listoffees")),
                DataIdd = "landing.guides.borrow.page.title.listoffees.dataidd"
            });
            BorrowItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.borrow.page.title.debtconsolidation".ToLocalized(),
                Command = new Command(() => OpenBank("borrow/debtconsolidation")),
                DataIdd = "landing.guides.borrow.page.title.debtconsolidation.dataidd"
            });
            BorrowItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.borrow.page.title.affordloanpayment".ToLocalized(),
                Command = new Command(() => OpenBank("borrow/affordloanpayment")),
                DataIdd = "landing.guides.borrow.page.title.affordloanpayment.dataidd"
            });
        }

        /// <summary>
        /// Builds eight banking guides under bank/; this is the first list Initialize fills.
        /// </summary>
        private void CreateBankItems()
        {
            if (BankItems != null)
            {
                return;
            }

            BankItems = new ObservableCollection<FullScreenListItem>();

            // Bank paths carry no trailing slash, so this item opens BaseURL followed by
            // BankSiteUrl/bank/savingsaccounts.
            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.savingsaccounts".ToLocalized(),
                Command = new Command(() => OpenBank("bank/savingsaccounts")),
                DataIdd = "landing.guides.bank.page.title.savingsaccounts.dataidd"
            });

            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.checkingaccounts".ToLocalized(),
                Command = new Command(() => OpenBank("bank/checkingaccounts")),
                DataIdd = "landing.guides.bank.page.title.checkingaccounts.dataidd"
            });
            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.cds".ToLocalized(),
                Command = new Command(() => OpenBank("bank/cds")),
                DataIdd = "landing.guides.bank.page.title.cds.dataidd"
            });
            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.treasuryaccounts".ToLocalized(),
                Command = new Command(() => OpenBank("bank/treasuryaccounts")),
                DataIdd = "landing.guides.bank.page.title.treasuryaccounts.dataidd"
            });
            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.depositproducts".ToLocalized(),
                Command = new Command(() => OpenBank("bank/depositproducts")),
                DataIdd = "landing.guides.bank.page.title.depositproducts.dataidd"
            });
            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.reasonsforsavings".ToLocalized(),
                Command = new Command(() => OpenBank("bank/reasonsforsavings")),
                DataIdd = "landing.guides.bank.page.title.reasonsforsavings.dataidd"
            });
            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.zeroliability".ToLocalized(),
                Command = new Command(() => OpenBank("bank/zeroliability")),
                DataIdd = "landing.guides.bank.page.title.zeroliability.dataidd"
            });
            // Last of the eight bank entries. A new guide needs another Add with its own key,
            // DataIdd and path, placed where it should appear in the list.
            BankItems.Add(new BasicFullScreenItem
            {
                Title = "landing.guides.bank.page.title.checkingreconciled".ToLocalized(),
                Command = new Command(() => OpenBank("bank/checkingreconciled")),
                DataIdd = "landing.guides.bank.page.title.checkingreconciled.dataidd"
            });
        }
    }
}
