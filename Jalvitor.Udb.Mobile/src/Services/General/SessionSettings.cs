using System;
using System.Collections.Generic;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using Syncfusion.Licensing;


namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Keeps session information in preferences as JSON under one fixed key.
    /// </summary>
    public sealed class SessionSettings : ISessionSettings
    {
        readonly IPreferencesService _preferencesService;

        const string SessionInformationKey = "SessionInformationKey";

        public SessionSettings(IPreferencesService preferencesService)
        {
            // Fails at construction, so every later write has a preferences store.
            _preferencesService = preferencesService ?? throw new ArgumentNullException(paramName: nameof(preferencesService));
        }

        public SessionInformation SessionInformation
        {
            set
            {
                // Setting null deletes the stored entry instead of saving a JSON null, so a later
                // read finds no key.
                if (value == null)
                    _preferencesService.Remove(SessionInformationKey);
                else
                    _preferencesService.Set(
                       key: SessionInformationKey,
                        value: value.ToJSON());
            }
        }


        /// <summary>
        /// The headers the clients send in this session, set at sign-in.
        /// </summary>
        public IDictionary<string, string> ClientHeaders { get; set; }

        /// <summary>
        /// The signed-in user.
        /// </summary>
        public UdbUser UdbUser { get; set; }

        /// <summary>
        /// The id of the signed-in session, under which its user data is kept.
        /// </summary>
        public string DomainSsoSessionId { get; set; }
    }
}
