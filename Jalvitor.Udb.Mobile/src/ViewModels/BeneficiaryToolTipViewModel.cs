/*
 * Has no state or commands: the constructor is empty, and the InitializeCommands override neither
 * creates commands nor calls the base version.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.Forms;
namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class BeneficiaryToolTipViewModel : BaseViewModel
    {
        #region Constructors
        public BeneficiaryToolTipViewModel()
        {
        }
        #endregion
        #region Methods 
        public override void InitializeCommands()
        {
        }
        #endregion
    }
}
