using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using System;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Session
{
    /// <summary>
    /// All session flags have public setters, so any caller can change them without going through
    /// the methods below.
    /// </summary>
    public sealed class SessionManagerService : BaseHelper, ISessionManagerService
    {
        public TimeSpan SessionDuration { get; set; }

        /// <summary>
        /// This is a delegate property, not an event, so any holder can overwrite the whole handler
        /// list or invoke it directly.
        /// </summary>
        public EventHandler OnSessionExpired { get; set; }

        public bool IsSessionActive { get; set; }

        public bool IsAlertBannerVisible { get; set; }

        public bool IsSessionStarted { get; set; }

        public bool RefreshHomeData { get; set; }
        public Jalvitor.Udb.Login.Core.Models.Authentication.Response.SignInResponse ElriliaAuthentication { get; set; }

        /// <summary>
        /// The remember-device choice of the sign-in's code page (OTPViewModel sets it as the code is accepted).
        /// </summary>
        public bool RememberDevice { get; set; }

        public bool GetRememberDevice() => RememberDevice;

        public async System.Threading.Tasks.Task RemoveAllPopups()
        {
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(false);
        }

        public async System.Threading.Tasks.Task SessionExpired()
        {
            IsSessionActive = false;
            IsSessionStarted = false;
            await RemoveAllPopups();
            OnSessionExpired?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The session is over: no longer active, its popups and pages closed, the shell shows the
        /// login page, told that it comes from a sign-out, and the user's data goes: the tabs' pages
        /// (made anew for the next user as a tab is shown), the app's cache, the plan filters and the statements kept.
        /// </summary>
        public async System.Threading.Tasks.Task FlushCache()
        {
            IsSessionActive = false;
            IsSessionStarted = false;
            RefreshHomeData = true;
            await RemoveAllPopups();
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                // The tabs' pages go first and the modals (the menu) close before the shell switches, so no page of the
                // session shows (and loads) again: the shell shows a modal again on its switch, and the page under it on its close.
                foreach (var section in Shell.Current.Items.OfType<TabBar>().SelectMany(tabs => tabs.Items))
                    foreach (var content in section.Items.Where(content => content.ContentTemplate != null && ((IShellContentController)content).Page != null).ToList())
                    {
                        section.Items.Add(new ShellContent { ContentTemplate = content.ContentTemplate });
                        section.Items.Remove(content);
                    }
                while (Shell.Current.Navigation.ModalStack.Count > 0)
                    await Shell.Current.Navigation.PopModalAsync(false);
                // The login item shown before (at the start or an earlier sign-out) goes, so the shell's routes name one login page.
                var loginPage = new Pages.LoginPage();
                foreach (var item in Shell.Current.Items.Where(item => item.CurrentItem?.CurrentItem?.Route == nameof(Pages.LoginPage)).ToList())
                    Shell.Current.Items.Remove(item);
                Shell.Current.CurrentItem = Utilities.Common.ShellHelper.GetShellItem(loginPage);
                foreach (var section in Shell.Current.Items.OfType<TabBar>().SelectMany(tabs => tabs.Items))
                    await section.Navigation.PopToRootAsync(false);
                (loginPage.BindingContext as Core.Interfaces.ViewModels.IViewModel)?.OnNavigating(new Core.ViewModels.BaseViewModel.Constants.NavigationParameters.LogOut());
            });
            await Core.Utilities.Helpers.AppContainer.Instance.Resolve<Core.Interfaces.General.ICacheService>().ClearAsync();
            Core.Utilities.Helpers.AppContainer.Instance.CleanAppInstanceOnLogout();
            Core.Utilities.DataController.SetDocumentsForStatementsDocuments(null);
            Core.Utilities.DataController.PersonalAccounts = null;
            Core.Utilities.DataController.BusinessAccounts = null;
            ViewModels.StatementsDocuments.StatementsDocumentsViewModel.Filters = null;
        }

        public void EndTrackSession(bool isForced)
        {

        }
        public void EnableAlertBanner()
        {

        }
        public void ExtendSession()
        {

        }
        public void UseReadOnlyToken()
        {

        }
        public void UseToken()
        {

        }
        /// <summary>
        /// Unlike UseToken and UseReadOnlyToken, this is private and takes the token string
        /// directly.
        /// </summary>
        private void UpdateToken(string token)
        {

        }
        private void SaveUserid(int userid)
        {

        }
        private void SavePreference(string _nameOf, object _obj)
        {

        }
        /// <summary>
        /// This is the public entry point for user details; the single-field save methods below are
        /// private, except SaveFirstname.
        /// </summary>
        public void SaveUdbUserDetails(UdbUser udbUser)
        {

        }
        private void SaveEmail(string email)
        {

        }
        private void GetServicesEnabled()
        {

        }
        public void SaveFirstname(string firstname)
        {

        }
        private void SaveUsername(string username)
        {

        }
        private void SaveToken(string token)
        {

        }
        private void SaveReadOnlyToken(string readOnlyToken)
        {

        }

        public SessionManagerService(Jalvitor.Udb.Mobile.Core.Interfaces.General.IErrorService errorService) : base(errorService)
        {
        }
    }
}
