using System;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The remote deposit session the terms screen starts before it reads the terms (its token, <c>AccessToken</c>, is the
    /// session's token).
    /// </summary>
    public sealed partial class TermsAndConditionViewModel
    {
        /// <summary>
        /// Starts the deposit session through the remote deposit service; null when it could not start.
        /// </summary>
        private async Task<StartSessionResponse> StartSessionProcess()
        {
            try
            {
                return await _remoteDepositApiHandler.StartSessionAsync(new StartSessionRequest { LocalDateTime = DateTime.Now });
            }
            catch (Exception exception)
            {
                Core.Utilities.Log.Error(exception);
                return null;
            }
        }
    }

    public static class StartSessionResponseExtensions
    {
        extension(StartSessionResponse session)
        {
            /// <summary>The session's token, which the terms and the deposit are sent with.</summary>
            public string AccessToken => session.SessionToken;
        }
    }
}
