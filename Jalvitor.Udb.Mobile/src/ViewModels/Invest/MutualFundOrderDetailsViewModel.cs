using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.JalvitorClearing;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The mutual fund order the confirmation names (its order details): the fund, its side and its shares.
    /// </summary>
    public sealed class MutualFundOrderDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        private MutualFundOrder _order;

        public MutualFundOrder Order { get => _order; set => SetProperty(ref _order, value); }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(ConstantsNavigation.MutualFundOrder, out var order))
                Order = JsonConvert.DeserializeObject<MutualFundOrder>(order);
        }
    }

    /// <summary>The screen a mutual fund sell's confirmation closes to: selling a fund of the account.</summary>
    public sealed class SellSpecificMutualFundViewModel : BaseViewModel
    {
    }
}
