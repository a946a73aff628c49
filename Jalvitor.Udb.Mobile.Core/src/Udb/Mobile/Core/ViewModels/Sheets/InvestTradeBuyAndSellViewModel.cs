/*
 * Holds the brand and account for a buy or sell sheet. When an option is picked, it runs a deep
 * link built from the brand and the option, passing both the brand and the account along as
 * values.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Accounts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    public sealed class InvestTradeBuyAndSellViewModel : BaseSheetViewModel, IQueryAttributable
    {
        private SelfDirectedTradingAccount _account;
        private string _brand;

        public SelfDirectedTradingAccount Account
        {
            get => _account;
            set => _account = value;
        }

        public string Brand
        {
            get => _brand;
            set => _brand = value;
        }
        public ICommand OnSelectedOptionCommand { set; get; }

        /// <summary>
        /// Only the Brand key is read from the query; Account has to be set through its property.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("Brand"))
                Brand = query["Brand"] as string;
        }
        public sealed override void Initialize()
        {

        }
        public sealed override void InitializeCommands()
        {
            OnSelectedOptionCommand = new XCommand<string>(async (option) =>
            {
                // Both values are sent with every option, so the target flow receives the account
                // even when the link path ignores the brand.
                Dictionary<string, object> keyVars = new Dictionary<string, object> { { "Brand", _brand }, { "Account", _account } };

                string flowStr = _brand.Equals(Constant.ORGANIC) ? $"{option}" : $"{_brand}InvestTrade{option}";

                await _commandManager.RunCommand($"jalvitor://{flowStr}", keyVars).ConfigureAwait(false);

            });
        }
    }
}
