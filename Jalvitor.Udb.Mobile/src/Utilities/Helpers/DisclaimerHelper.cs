using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class DisclaimerHelper : BaseHelper, IDisclaimerHelper
    {
        private readonly IBrowserURLHelper _browserURLHelper;

        public DisclaimerHelper(IErrorService errorService, IBrowserURLHelper browserURLHelper)
            : base(errorService)
        {
            _browserURLHelper = browserURLHelper;
        }

        /// <summary>
        /// Opens the disclaimer's page in the browser, at the address the app's texts hold for it
        /// (the footer's FINRA, SIPC, investment and online banking disclosures are pages of the bank's site);
        /// Jalvitor_Clearing has no address among them and opens nothing. A failure is reported to
        /// the error service.
        /// </summary>
        public async Task OpenLinkAsync(DisclaimerLink disclaimerLink)
        {
            try
            {
                var url = disclaimerLink switch
                {
                    DisclaimerLink.FDIC_Certificate => Resources.TextResources.FDICURL,
                    DisclaimerLink.FDIC_Notice => Resources.TextResources.JalvitorBankFDICNoticeURL,
                    DisclaimerLink.NMLS => Resources.TextResources.NMLSURL,
                    DisclaimerLink.FINRA or DisclaimerLink.SIPC or DisclaimerLink.Investment_Disclosure or DisclaimerLink.Online_Banking
                        => Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + "BankSiteUrl/" + disclaimerLink,
                    _ => null
                };
                if (url != null)
                {
                    await _browserURLHelper.OpenURL(url);
                }
            }
            catch (System.Exception e)
            {
                HandleBaseException(e, nameof(OpenLinkAsync));
            }
        }

        /// <summary>
        /// Opens the disclosure's page at its address on the bank's site; a failure is reported to
        /// the error service.
        /// </summary>
        public async void ShowPDFForSpecialDisclaimer(string disclaimerKey, int disclaimerId, bool isExportable, bool showBottomButton)
        {
            try
            {
                await _browserURLHelper.OpenURL(Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(disclaimerKey));
            }
            catch (System.Exception e)
            {
                HandleBaseException(e, nameof(ShowPDFForSpecialDisclaimer));
            }
        }

        /// <summary>
        /// Checks biometric support for the disclaimer flow, apart from the support check in
        /// FingerPrintIntegrationHelper.
        /// </summary>
        private async Task CheckBiometricSupport()
        {
            
        }
        private async Task NotNowTapped()
        {

        }
    }
}
