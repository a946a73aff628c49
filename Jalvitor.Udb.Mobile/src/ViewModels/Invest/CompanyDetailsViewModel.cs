/*
 * Loads a company for the symbol passed in navigation and turns it into display strings for the
 * details screen. ApplyQueryAttributes fetches the company and assigns it through the write-only
 * Company property, which routes to ValidateAndSetCompany. That method formats the address and
 * founding year into bound properties, keeps the company and its listing symbol in fields, and
 * sets the title. A null company only clears those two fields through Dispose, so whatever the
 * screen already shows stays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorClearing;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class CompanyDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        string _title, _symbol, _companyAddress, _foundedYear;
        Company _company;

        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IResourceManager _resourceManager;

        public Company Company { set => ValidateAndSetCompany(value); }
        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public string CompanyAddress { get => _companyAddress; set => SetProperty(ref _companyAddress, value); }
        public string FoundedYear { get => _foundedYear; set => SetProperty(ref _foundedYear, value); }

        public CompanyDetailsViewModel(ILayoutManagerDetails layoutManagerDetails, IOrbisServiceApiHandler orbisServiceApiHandler, INightlyMaintenanceService nightlyMaintenanceService, IResourceManager resourceManager)
        {
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _resourceManager = resourceManager;
        }

        #region QueryAttributable
        /// <summary>The company of the symbol the stock page hands on, as the brokerage gives it.</summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // GetCompanyFunction returns a delegate, which is invoked here and its task awaited. A
            // null query or a missing or empty symbol skips the fetch and leaves the screen
            // unchanged.
            if (query != null && query.TryGetValue(NavigationKeys.Symbol, out var symbol) && !string.IsNullOrEmpty(symbol))
                Company = await _orbisServiceApiHandler.GetCompanyFunction(symbol, System.Threading.CancellationToken.None)();
        }
        #endregion QueryAttributable

        #region Helpers
        void ValidateAndSetCompany(Company company)
        {
            if (company == null)
            {
                Dispose();

                return;
            }

            // SetCompanyAddress leaves CompanyAddress at its previous value when the company has
            // no address.
            SetCompanyAddress(company.Address);
            SetFoundedYear(company.FoundedDate);

            _company = company;
            // The listing symbol prefers NYSE, then NASDAQ, then AMEX; with none of the three it
            // becomes null.
            _symbol = company.Symbols.Nyse ?? company.Symbols.Nasdaq ?? company.Symbols.Amex;
            Title = company.FullName;
        }

        void SetCompanyAddress(Address address)
        {
            if (address != null)
            {
                // Example: streets "1 Main St" and "Suite 2", city "Springfield", state "IL" and
                // zip "62701" give "1 Main St Suite 2\nSpringfield IL 62701". The line break comes
                // only with the second street, and each missing part adds nothing.
                string line1 = address.Streets?.ElementAtOrDefault(0) == null ? "" : $"{address.Streets[0]}";
                string line2 = address.Streets?.ElementAtOrDefault(1) == null ? "" : $" {address.Streets[1]}\n";
                string line3 = address.City == null ? "" : $"{address.City} ";
                string line4 = address.State == null ? "" : $"{address.State} ";
                string line5 = address.ZipCode == null ? "" : $"{address.ZipCode}";

                CompanyAddress = $"{line1}{line2}{line3}{line4}{line5}";
            }
        }

        void SetFoundedYear(DateTimeOffset dateTimeOffset)
        {
            // DateTimeOffset is a value type, so an unset founding date still yields a year; the
            // default value gives "1".
            FoundedYear = $"{dateTimeOffset.Year}";
        }

        /// <summary>
        /// Lets go of the company the screen was given; what is shown stays.
        /// </summary>
        void Dispose()
        {
            _company = null;
            _symbol = null;
        }
        #endregion Helpers
    }
}
