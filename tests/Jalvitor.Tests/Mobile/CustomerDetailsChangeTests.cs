using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The customer's own details changed through the app's handlers, as its container makes them, on
    /// the UDB manager signed in to the back end's stand-in (stubs/UdbBackend): the phone, email and
    /// date of birth through the personal information handler, which the customer's details then hold; an account's
    /// nickname through the account handler, which the accounts then carry.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class CustomerDetailsChangeTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_changed_phone_email_and_date_of_birth_reach_the_back_end_and_come_back_in_the_customers_details()
        {
            await WithSignedInAppAsync(async container =>
            {
                var handler = container.Resolve<IPersonalInfoApiHandler>();

                await handler.UpdatePhoneNumbers(new CustomerPhoneNumbersRequest { CellPhone1 = new Phone { Number = "5550001234" } }, CancellationToken.None)();
                await handler.AddEditEmail(new CustomerEmailsRequest { PrimaryEmail = "new.jdoe@example.com" }, CancellationToken.None);
                await handler.UpdateDateOfBirth("1986-05-13", CancellationToken.None)();
                var details = await handler.GetPersonalInformation(true);
                var profile = await handler.GetCustomerDetails(CancellationToken.None);

                Assert.Equal("5550001234", details.TelephoneNumber);
                Assert.Equal("new.jdoe@example.com", details.Email);
                Assert.Equal(new DateTime(1986, 5, 13), profile.DateOfBirth);
            });
        }

        /// <summary>
        /// An account renamed through the account handler's nickname call: the accounts read
        /// afterwards carry the new nickname (spaces and all).
        /// </summary>
        [Fact]
        public async Task A_new_account_nickname_reaches_the_back_end_and_comes_back_with_the_accounts()
        {
            await WithSignedInAppAsync(async container =>
            {
                var handler = (AccountApiHandler)container.Resolve<IAccountApiHandler>();

                var answer = await handler.AddAccountNickname("2", "High Yield Savings", "Rainy Day Fund", "2000000002", "****0002", CancellationToken.None);
                var accounts = await handler.GetBankAccountsAsync(CancellationToken.None, null);

                Assert.NotNull(answer);
                Assert.Contains(accounts.Internal, a => a.Id == 2 && a.Nickname == "Rainy Day Fund");
            });
        }

        /// <summary>
        /// Starts the back end's stand-in on a port of its own, signs jdoe in on it and runs the body
        /// with the app's container, its UDB manager on that address with the session token.
        /// </summary>
        internal static async Task WithSignedInAppAsync(Func<Jalvitor.Udb.Mobile.Core.Interfaces.General.IAppContainer, Task> body)
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                manager.AuthService.AuthenticationToken = await SignInAsync(address);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.General.IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                await body(container);
                // A screen's loads that run on after what the body waited for reach a back end still up.
                await Task.Delay(1000);
            });
        }

        /// <summary>
        /// The enrollment's manager on the UDB manager's address and session, as the program's start makes it.
        /// </summary>
        internal static void RegisterEnrollManager(Jalvitor.Udb.Mobile.Core.Interfaces.General.IAppContainer container)
        {
            var udb = container.Resolve<IUdbManagerService>();
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = udb.Client.BaseAddress.ToString();
            var enroll = new EnrollManagerService(settings);
            enroll.SetEnvironment(EnrollClientEnvironment.Sandbox);
            enroll.AuthService.AuthenticationToken = udb.AuthService.AuthenticationToken;
            container.RegisterSingleton<IEnrollManagerService>(() => enroll);
        }

        /// <summary>
        /// jdoe's sign-in on the back end's routes: the password, the one-time code of the challenge,
        /// then that code checked; gives the session token.
        /// </summary>
        internal static async Task<string> SignInAsync(string address)
        {
            using var http = new HttpClient { BaseAddress = new Uri(address) };
            JToken answer = null;
            for (var i = 0; i < 100 && answer == null; i++)
            {
                try { answer = await PostAsync(http, "udb/auth/v3/Authenticate/Users/jdoe", new { Username = "jdoe", Password = "Passw0rd!" }); }
                catch (HttpRequestException) { await Task.Delay(200); }
            }
            var otp = await PostAsync(http, "udb/security/users/multifactorforbanking", new { UserName = "jdoe", ChallengeToken = Field(answer, "ChallengeToken") });
            var signedIn = await PostAsync(http, "udb/security/userotpchallenge/multifactorverifyforbanking",
                new { UserName = "jdoe", AuthenticationToken = Field(otp, "AuthenticationToken"), OTP = Field(otp, "Otp") });
            return Field(signedIn, "Token");
        }

        private static async Task<JToken> PostAsync(HttpClient http, string path, object body)
        {
            var response = await http.PostAsync(path, new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json"));
            return JToken.Parse(await response.Content.ReadAsStringAsync());
        }

        private static string Field(JToken json, string name) =>
            ((JContainer)json).Descendants().OfType<JProperty>().First(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)).Value.ToString();
    }
}
