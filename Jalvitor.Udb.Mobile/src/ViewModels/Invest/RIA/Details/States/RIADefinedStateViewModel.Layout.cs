using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.States
{
    public sealed partial class RIADefinedStateViewModel
    {
        /// <summary>
        /// Hands this state to its layout, then sets up the layout's brand bar items.
        /// </summary>
        private void InitializeLayout()
        {
            _layoutManagerDetailsMaster.Initialize(this, new Dictionary<string, object>());
            InitializeControls();
        }
    }
}
