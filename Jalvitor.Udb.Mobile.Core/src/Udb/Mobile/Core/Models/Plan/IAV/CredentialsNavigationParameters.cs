/*
 * Pairs a chosen institution wrapper with a flow type in one plain object that holds no logic.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan.IAV
{
    public sealed class CredentialsNavigationParameters
    {
        InstitutionsWrapper _selectedItem;
        YodleeFlowType _flowType;

        #region Properties

        public InstitutionsWrapper SelectedItem { get => _selectedItem; set => _selectedItem = value; }
        public YodleeFlowType FlowType { get => _flowType; set => _flowType = value; }

        #endregion
    }
}
