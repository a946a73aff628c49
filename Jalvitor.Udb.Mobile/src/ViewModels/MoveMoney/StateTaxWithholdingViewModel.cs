/*
 * A view model with no state or dependencies of its own. Its constructor and Initialize only defer
 * to BaseViewModel, so the screen gets whatever behaviour the base class provides.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    public sealed class StateTaxWithholdingViewModel : BaseViewModel
    {
        public StateTaxWithholdingViewModel() : base()
        {
        }

        public override void Initialize()
        {
            base.Initialize();
        }
    }
}
