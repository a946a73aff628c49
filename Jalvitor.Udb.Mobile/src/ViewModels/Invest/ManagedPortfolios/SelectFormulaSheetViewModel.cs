/*
 * Sheet view model with one command that closes the sheet, either with the picked managed
 * portfolio formula or with no result. On a pick, it logs an App Center analytics event naming the
 * portfolio description. It then puts that description under the entity key, awaits the parent
 * account number for the formula, and adds it when one is found. Only then does it go back. The
 * command stays disabled while IsBusy is set.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Analytics = Microsoft.AppCenter.Analytics;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// Represents select formula sheet view model.
    /// </summary>
    public sealed partial class SelectFormulaSheetViewModel : BaseSheetViewModel
    {
        public SelectFormulaSheetViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        #region Public Properties
        /// <summary>
        /// Gets or sets the managed formula command.
        /// </summary>
        public ICommand ManagedFormulaCommand
        {
            get;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        #endregion

        #region Public Overrides

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            try
            {
                // The lambda is async, so navigation waits on the parent account lookup, while the
                // command's Execute call itself returns at the first await.
                ManagedFormulaCommand = new Command(async (param) =>
                {
                    // The parameter is cast, not tested with "as". A null parameter takes the
                    // no-result path below; an object of another type throws InvalidCastException
                    // when the command runs.
                    var formula = (Domain?)param;
                    if (formula is not null)
                    {
                        // The event name is the formula constant joined to the portfolio
                        // description by the colon separator. The single property repeats the
                        // description under an activity key.
                        Analytics.Analytics.TrackEvent(string.Join(Separators.COLON, Constants.Common.FORMULA_MANAGED_PORTFOLIO, formula.ManagedPortfolioDesc), new Dictionary<string, string>()
                        {
                            { string.Concat(Constants.Common.ACTIVITY, Constants.Common.COLON, Constants.Common.FORMULA_MANAGED_PORTFOLIO), formula.ManagedPortfolioDesc }
                        });
                        var localQueryAttributes = new System.Collections.Generic.Dictionary<string, string>
                        {
                            { Constants.Navigation.ENTITY, formula.ManagedPortfolioDesc }
                        };

                        // ContinueWith passes the finished task's result through unchanged, so the
                        // awaited value is simply the lookup's string.
                        var parentContractnumber = await GetParentAccountNumber(formula)
                            .ContinueWith(task =>
                            {
                                return task.Result;
                            });

                        // A null, empty or whitespace number is left out, so the caller then
                        // receives only the entity key.
                        if (!string.IsNullOrWhiteSpace(parentContractnumber))
                        {
                            localQueryAttributes.Add(Constants.Navigation.PARENT_CONTRACTNUMBER, parentContractnumber);
                        }

                        GoBackAsync(localQueryAttributes);
                        return;
                    }

                    // With no formula, the sheet closes with null attributes and nothing is
                    // returned to the caller.
                    GoBackAsync(queryAttributes: null);
                    return;
                }, (arg) => !IsBusy);
            }
            catch (Exception ex)
            {
                // This catch covers only building the command. The lambda body runs later, outside
                // this try. Failures here are logged with the full exception text under the app
                // exception key.
                Analytics.Analytics.TrackEvent(Constants.Common.UNABLE_TO_LOAD_KEY, new System.Collections.Generic.Dictionary<string, string>
                {
                    { Constants.Common.APP_EXCEPTION_KEY, ex.ToString() }
                });

                return;
            }
        }
        #endregion
    }
}
