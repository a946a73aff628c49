/*
 * Builds the app's container, registers IErrorService from Recorder.Of and hands the container to
 * ViewModelLocator. It then starts the navigation service and has it bind a new CommentPage, whose
 * BindingContext is the CommentViewModel. The view model is driven only through the page's Entry,
 * so each check also covers the binding between page and view model.
 */
using System;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.DebitCards.Replace;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.DebitCards.Replace;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The replacement card's comment page, bound to its view model from the app's container, lets
    /// a comment of up to 100 characters be saved and no longer or blank one.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DebitCardCommentTests : HeadlessDeviceTests
    {
        [Fact]
        public void Typed_comment_can_be_saved_only_when_not_blank_and_within_100_characters()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            ViewModelLocator.Initialize(container);
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var page = new CommentPage();
            navigation.BindViewModel(page);
            var viewModel = (CommentViewModel)page.BindingContext;
            // The Entry is located with PaymentMemoTests.Find. Setting its Text is the only input
            // used below.
            var entry = Jalvitor.Tests.App.PaymentMemoTests.Find<Entry>(page);

            // 100 characters is the boundary: it is accepted with no length error. One more
            // character, 101, turns Save off and raises MaxLengthError.
            entry.Text = new string('a', 100);
            Assert.Equal((true, false), (viewModel.SaveButtonEnabled, viewModel.MaxLengthError));
            entry.Text = new string('a', 101);
            Assert.Equal((false, true), (viewModel.SaveButtonEnabled, viewModel.MaxLengthError));
            // Whitespace only: Save stays off, and CommentText reads as the empty string rather
            // than the three spaces typed.
            entry.Text = "   ";
            Assert.Equal((false, string.Empty), (viewModel.SaveButtonEnabled, viewModel.CommentText));
        }
    }
}
