/*
 * Drives the P2P note page headless: a MessageP2PViewModel receives a transfer through its query,
 * the page's Entry takes a typed note, and the page's Button command saves it. INavigationService
 * is a DispatchProxy built from Navigation, which records calls but forwards GetDataFromQuery to a
 * real NavigationService so the query decodes as it does in the app. The test then reads the
 * single recorded NavigateToAsync call. It checks the route, the note, the label and the account
 * id carried over from the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.App
{
    [Collection("Xamarin.Forms device")]
    public sealed class MessageP2PTests : HeadlessDeviceTests
    {
        /// <summary>Records navigation; reads the query back as the app's NavigationService does.</summary>
        public class Navigation : Recorder
        {
            /// <summary>
            /// Built once for the type and used only to decode query data.
            /// </summary>
            static readonly NavigationService Real = new NavigationService(Of<IPopupNavigation>(), Of<IErrorService>());

            /// <summary>
            /// Every call other than GetDataFromQuery goes to the base Invoke, where it is recorded
            /// for CallsOf to read back.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
                => method.Name == nameof(INavigationService.GetDataFromQuery) ? method.Invoke(Real, args) : base.Invoke(method, args);
        }

        [Fact]
        public void NotePage_SaveStoresTheTypedNoteOnTheTransferAndHandsItBackToSetup()
        {
            var navigation = DispatchProxy.Create<INavigationService, Navigation>();
            var viewModel = new MessageP2PViewModel(navigation, null);
            var page = new MessageP2PPage { BindingContext = viewModel };
            var transfer = new P2PTransferInformation { SendingAccountId = "7", Amount = 20m };
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["P2PTransferInformation"] = Uri.EscapeDataString(JsonConvert.SerializeObject(transfer)) });

            Find<Entry>(page).Text = "lunch";
            Find<Button>(page).Command.Execute(null);

            // Single fails if the save navigates zero times or more than once. Args[0] is the
            // route and Args[1] is the parameter dictionary.
            var call = Recorder.CallsOf(navigation).Single(c => c.Name == nameof(INavigationService.NavigateToAsync));
            var sent = ((IDictionary<string, P2PTransferInformation>)call.Args[1])["P2PTransferInformation"];
            Assert.Equal(("../SetupP2P", "lunch", "Edit Note", "7"), ((string)call.Args[0], sent.Message, sent.PayNoteLable, sent.SendingAccountId));
        }

        /// <summary>
        /// Searches the logical children depth-first and returns the first T it meets, the root
        /// included, or null when there is none.
        /// </summary>
        static T Find<T>(Element root) where T : Element
        {
            if (root is T found) return found;
            foreach (var child in ((IElementController)root).LogicalChildren)
                if (Find<T>(child) is T inner) return inner;
            return null;
        }
    }
}
