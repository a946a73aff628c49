using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Lists of states used by address pickers; the constructor always calls InitialiceStates, so a
    /// new instance has run that method before any caller sees it.
    /// </summary>
    public sealed class AddressHelper : IAddressHelper
    {
        public List<ItemPicker<object>> States { get; private set; }

        public List<ItemPicker<object>> StatesCodes { get; private set; }

        public AddressHelper()
        {
            InitialiceStates();
        }

        void InitialiceStates()
        {
        }

    }
}
