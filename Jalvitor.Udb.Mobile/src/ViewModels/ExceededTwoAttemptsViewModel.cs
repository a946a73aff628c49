using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The screen shown when the applicant's SSN verification has failed too often (EditSSNViewModel
    /// opens it on ExceededVerificationAttempts).
    /// </summary>
    public sealed class ExceededTwoAttemptsViewModel : BaseViewModel
    {
    }
}
