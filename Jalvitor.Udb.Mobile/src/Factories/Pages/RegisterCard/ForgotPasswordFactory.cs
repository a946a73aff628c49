using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Models.General;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Factories.Pages.RegisterCard
{
    /// <summary>
    /// The route of the password reset and the parameters it is opened with: the code method, the
    /// challenge method (when one was chosen) and the reset's token and user.
    /// </summary>
    public sealed class ForgotPasswordFactory
    {
        public ForgotPasswordFactory(string type, string challenge, ResetSingleParam resetSingleParam)
        {
            NavigationParameters = new Dictionary<string, string>
            {
                { nameof(ForgotPasswordParam.Type), type },
                { nameof(ForgotPasswordParam.Challege), challenge },
                { nameof(ResetSingleParam), JsonConvert.SerializeObject(resetSingleParam) }
            };
        }

        public string NavigationURI => "ForgotPasswordPage";

        public IDictionary<string, string> NavigationParameters { get; }
    }
}
