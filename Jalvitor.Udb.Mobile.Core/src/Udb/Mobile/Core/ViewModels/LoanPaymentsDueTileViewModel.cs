/*
 * Builds a loan payment tile from a list of due payments. It picks the earliest payment due
 * strictly after today and turns that payment's total amount, due date, loan nickname and account
 * URI into the model held in ProductTile. The constructor stores the injected services in fields
 * and keeps the layout manager twice, once in the LayoutManager property and once in a private
 * field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Microsoft.Extensions.Logging;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class LoanPaymentsDueTileViewModel
        : BaseProductTileViewModel, Interfaces.General.ILayoutManagerSupport
    {
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;

        public ILayoutManager LayoutManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoanPaymentsDueTileViewModel(ILayoutManager layoutManager,
            IResourceManager resourceManager,
            IAccountApiHandler accountApiHandler,
            IErrorService errorService,
            INavigationService navigationService)
        {
            LayoutManager = layoutManager;
            _layoutManager = layoutManager;
            _resourceManager = resourceManager;
            _accountApiHandler = accountApiHandler;
            _errorService = errorService;
            _navigationService = navigationService;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayPaymentDue(List<PaymentsDue> paymentsDueResponse)
        {
            // A null list returns early, so any tile already in ProductTile is kept.
            if (paymentsDueResponse is null)
                return;

            // Only the date parts are compared, and the test is strict, so a payment due today is
            // skipped. For example, if today is the 10th and payments are due on the 10th, 12th
            // and 15th, sorting gives 10th, 12th, 15th, and the first match is the 12th.
            PaymentsDue futurePaydue = paymentsDueResponse
                .OrderBy(pd => pd.DueDate.Date)
                .FirstOrDefault(pd => DateTime.Now.Date < pd.DueDate.Date);
            // If no payment is due after today, the method returns and the current tile stays as
            // it was.
            if (futurePaydue is null)
                return;

            // Because of the null-conditional call, dataInflator is null whenever
            // MapDueAmountDueDate returns null.
            ProductTile = new BaseProductTileModel<string>(
                tileModel: new ProductTileModel(dataInflator: BaseProductTileViewModel.MapDueAmountDueDate(
                        dueAmount: futurePaydue.TotalAmountDue,
                        dueDate: futurePaydue.DueDate)?.ToList(),
                    accountName: futurePaydue.LoanNickname,
                    accountUri: futurePaydue.AccountUri),
                uri: futurePaydue.AccountUri);
        }
    }
}
