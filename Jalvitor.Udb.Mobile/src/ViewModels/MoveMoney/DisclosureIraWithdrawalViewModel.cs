/*
 * Adds no state, commands or behavior of its own to BaseViewModel; its constructor is empty.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    public sealed class DisclosureIraWithdrawalViewModel : BaseViewModel
    {
        #region Constructor

        public DisclosureIraWithdrawalViewModel()
        {

        }

        #endregion
    }
}
