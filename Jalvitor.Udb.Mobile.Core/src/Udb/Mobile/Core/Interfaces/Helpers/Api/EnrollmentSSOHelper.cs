using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Helpers;
using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

/// <summary>
/// This defines the enrollment sso helper that uses api
/// </summary>
public sealed class EnrollmentSSOHelper : BaseHelper, IEnrollmentSSOHelper
{
    #region Private Members

    /// <summary>
    /// Dependencies are readonly and set once, so the helper keeps the same handlers for its whole
    /// life.
    /// </summary>
    private readonly IInvestApiHandler _investApiHandler;
    private readonly IBrowserURLHelper _browserURLHelper;
    private readonly IBrandPropertyApiHandler _brandPropertyApiHandler;
    /// <summary>
    /// Wraps device services so the helper can be exercised without a device.
    /// </summary>
    private readonly IXamarinEssentialsService _xamarinEssentialsService;

    #endregion Private Members

    public EnrollmentSSOHelper(IErrorService errorService, IInvestApiHandler investApiHandler, IBrowserURLHelper browserURLHelper,
        IBrandPropertyApiHandler brandPropertyApiHandler, IXamarinEssentialsService xamarinEssentialsService) : base(errorService)
    {
        _investApiHandler = investApiHandler;
        _browserURLHelper = browserURLHelper;
        _brandPropertyApiHandler = brandPropertyApiHandler;
        _xamarinEssentialsService = xamarinEssentialsService;
    }

    /// <summary>
    /// Opens the enrollment page at the address given, in the browser.
    /// </summary>
    public Task GoToEnrollmentpageAsync(Uri uri, int applicationID = 0, bool isExisitingCustomer = false) => _browserURLHelper.OpenURL(uri.ToString());

    /// <summary>
    /// No address of the consumer application exists in the app or its settings, so it cannot be
    /// opened; the caller's catch reports the failure.
    /// </summary>
    public Task OpenConsumerApplicationSSO(Guid applicantId, int brandId, bool isBackNavigationNeeded, string applicationNumber)
        => throw new NotSupportedException();
}
