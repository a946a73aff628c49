using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Disclaimer Helper allows us to open our Disclaimers from every possible area within the application.
	/// </summary>
	public interface IDisclaimerHelper
	{
		/// <summary>
		/// DisclaimerLink selects which disclaimer to open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task OpenLinkAsync(DisclaimerLink disclaimerLink);

		/// <summary>
		/// Opens a disclosure the bank keeps by its key (its page on the bank's site).
		/// </summary>
		void ShowPDFForSpecialDisclaimer(string disclaimerKey, int disclaimerId, bool isExportable, bool showBottomButton);

		/// <summary>
		/// The disclaimer's links open through OpenLinkAsync: there are no commands to set up.
		/// </summary>
		void InitializeCommands() { }

		// The disclaimer footer's links, each opening its disclaimer.
		Task TapDisclaimerFinraAsync() => OpenLinkAsync(DisclaimerLink.FINRA);
		Task TapDisclaimerSipcAsync() => OpenLinkAsync(DisclaimerLink.SIPC);
		Task TapInvestmentDisclosureAsync() => OpenLinkAsync(DisclaimerLink.Investment_Disclosure);
		Task TapDisclaimerFDICCertificationAsync() => OpenLinkAsync(DisclaimerLink.FDIC_Certificate);
		Task TapDisclaimerNlmsFdicCertificateAsync() => OpenLinkAsync(DisclaimerLink.NMLS);
		Task TabDisclaimerFDICAsync() => OpenLinkAsync(DisclaimerLink.FDIC_Notice);
		Task TapDisclaimerOnlineBankingAsync() => OpenLinkAsync(DisclaimerLink.Online_Banking);
	}
}
