/*
 * Holds a CustomerLimits value and has no logic of its own. The value is set and read through the
 * CustomerLimits property. ApplyQueryAttributes ignores the query, so nothing arrives through
 * navigation.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Payees;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Payees.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class AboutBillPayViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private CustomerLimits _customerLimits;

        #endregion

        #region Properties

        public CustomerLimits CustomerLimits
        {
            get => _customerLimits;
            set => _customerLimits = value;
        }

        #endregion

        #region Constructor


        public AboutBillPayViewModel()
        {
        }

        #endregion

        #region Methods

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

        }

        #endregion
    }
}
