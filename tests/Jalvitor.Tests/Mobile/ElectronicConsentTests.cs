/*
 * Tests the electronic consent step of enrollment in three tests. Two of them set up the
 * enrollment info helper, the UTM codes and the cached enrollment data. They answer every
 * Xamarin.Forms alert with true through MessagingCenter, open the consent screen, and poll until
 * its check box is enabled or an error shows. The first then checks the box, taps agree, and waits
 * for the document verification page. The second shows the agreement still loads without a
 * campaign source. The third calls the disclosure and document handlers directly, and a consent
 * saved with a hash other than the downloaded PDF's is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Marketing;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Pages.Enrollment;
using Jalvitor.Udb.Mobile.Pages.Enrollment.Shared;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared;
using ApplicationInformation = Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The enrollment's electronic consent, opened through the navigation service for the application in
    /// progress: it registers the applicant for e-access (the registration popup answered), shows the
    /// agreement's PDF, agrees once the check box is checked, saves the signed consent with the hash the PDF
    /// went with, and goes on to the document verification; a consent saved with another hash is refused.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ElectronicConsentTests : HeadlessDeviceTests
    {
        /// <summary>
        /// One application id shared by the three tests, so each works on the same application.
        /// </summary>
        private static readonly Guid InProgress = Guid.Parse("7d1c2b9e-4f1a-4c55-9a51-2b0c6e1d0a03");

        [Fact]
        public async Task The_agreement_is_shown_and_agreeing_saves_the_consent_and_opens_the_document_verification()
        {
            // The helper hands over the container, the navigation service and a recorded error
            // service. The test later searches that error service's calls for logged exceptions.
            await RetirementGoalAccountTests.WithEnrolmentAppAsync(async (container, navigation, errors) =>
            {
                // The platform's documents, as the iOS start registers them.
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                var application = new ApplicationInformation { ApplicationId = InProgress, ProductCodes = new[] { "SAV" } };
                // This same instance is read after agreeing for EAccessSecureKey and WorkflowInfo,
                // so the screen must write into the object set here.
                container.Resolve<IEnrollmentInfoHelper>().ApplicationInformation = application;
                // The UTM source is set to the app's own constant. The second test saves an empty
                // extension to cover the case with no source.
                container.Resolve<IUtmCodeService>().SaveUTMCodes(new UTMCodeExtension { UTMSource = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.CalnezoApp });
                var cache = container.Resolve<ICacheService>();
                // The cache keys are the type names. The screen starts from the review step stored
                // here.
                await cache.SetAsync(nameof(EnrollmentStorageData), new EnrollmentStorageData { WorkflowStepEnum = WorkflowStepEnum.ReviewAndSubmit });
                await cache.SetAsync(nameof(ApplicationProperties), new ApplicationProperties());
                var subscriber = new object();
                // Page alerts are sent through MessagingCenter under Page.AlertSignalName. Setting
                // the result to true accepts each one, including the registration popup, without a
                // platform renderer.
                MessagingCenter.Subscribe<Page, Xamarin.Forms.Internals.AlertArguments>(subscriber, Page.AlertSignalName, (page, alert) => alert.SetResult(true));
                try
                {
                    await navigation.NavigateToAsync<ElectronicConsentViewModel>();
                    // Xamarin.Forms checks IsPlatformEnabled before showing page alerts
                    // immediately instead of queuing them.
                    Application.Current.MainPage.IsPlatformEnabled = true;
                    var stack = Application.Current.MainPage.Navigation.NavigationStack;
                    var consent = Assert.IsType<ElectronicConsentViewModel>(Assert.IsType<ElectronicConsentPage>(stack.Last()).BindingContext);
                    // Ends as soon as the check box is enabled or an error message appears, or
                    // after 100 × 50 ms. The two asserts below tell these apart.
                    for (var i = 0; i < 100 && !consent.IsOnlineAccessAgreementCheckboxEnabled && consent.ErrorMessage == null; i++)
                        await Task.Delay(50);
                    Assert.Null(consent.ErrorMessage);
                    Assert.True(consent.PdfDocumentStream.Length > 0);
                    // Agreeing stays disabled until the check box is checked.
                    Assert.False(consent.IsAgreeButtonEnabled);

                    // The property is set before the check-changed command runs through its
                    // button, so the command sees the box as checked.
                    consent.OnlineAccessAgreementCheckboxChecked = true;
                    Tap(stack, consent.OnlineAccessAgreementCheckChangedCommand);
                    Assert.True(consent.IsAgreeButtonEnabled);
                    Tap(stack, consent.AgreeCommand);
                    // Waits up to about 5 s for the document verification page to be pushed after
                    // agreeing.
                    for (var i = 0; i < 100 && !(stack.Last() is DocumentIdVerificationPage); i++)
                        await Task.Delay(50);

                    Assert.IsType<DocumentIdVerificationPage>(stack.Last());
                    Assert.Null(consent.ErrorMessage);
                    // Any LogExceptionAsync call means a step failed and was only logged, so the
                    // test fails even if navigation happened.
                    Assert.DoesNotContain(Recorder.CallsOf(errors), call => call.Name == nameof(IErrorService.LogExceptionAsync));
                    Assert.NotEqual(Guid.Empty, application.EAccessSecureKey);
                    // Agreeing moves the workflow step from ReviewAndSubmit on to
                    // OpenCheckingAccount.
                    Assert.Equal((int)WorkflowStepEnum.OpenCheckingAccount, application.WorkflowInfo.StepId);
                }
                finally
                {
                    // The subscription is removed in finally, so an auto-accepting alert handler
                    // never outlives this test, even when an assert throws.
                    MessagingCenter.Unsubscribe<Page, Xamarin.Forms.Internals.AlertArguments>(subscriber, Page.AlertSignalName);
                }
            });
        }

        [Fact]
        public async Task The_agreement_is_shown_to_an_applicant_without_a_campaign_source()
        {
            await RetirementGoalAccountTests.WithEnrolmentAppAsync(async (container, navigation, errors) =>
            {
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                container.Resolve<IEnrollmentInfoHelper>().ApplicationInformation = new ApplicationInformation { ApplicationId = InProgress, ProductCodes = new[] { "SAV" } };
                // An empty extension, with no UTM source set.
                container.Resolve<IUtmCodeService>().SaveUTMCodes(new UTMCodeExtension());
                var cache = container.Resolve<ICacheService>();
                await cache.SetAsync(nameof(EnrollmentStorageData), new EnrollmentStorageData { WorkflowStepEnum = WorkflowStepEnum.ReviewAndSubmit });
                await cache.SetAsync(nameof(ApplicationProperties), new ApplicationProperties());
                var subscriber = new object();
                MessagingCenter.Subscribe<Page, Xamarin.Forms.Internals.AlertArguments>(subscriber, Page.AlertSignalName, (page, alert) => alert.SetResult(true));
                try
                {
                    await navigation.NavigateToAsync<ElectronicConsentViewModel>();
                    Application.Current.MainPage.IsPlatformEnabled = true;
                    var stack = Application.Current.MainPage.Navigation.NavigationStack;
                    var consent = Assert.IsType<ElectronicConsentViewModel>(Assert.IsType<ElectronicConsentPage>(stack.Last()).BindingContext);
                    for (var i = 0; i < 100 && !consent.IsOnlineAccessAgreementCheckboxEnabled && consent.ErrorMessage == null; i++)
                        await Task.Delay(50);

                    Assert.Null(consent.ErrorMessage);
                    // The check box still becomes enabled, so a missing campaign source does not
                    // block the agreement.
                    Assert.True(consent.IsOnlineAccessAgreementCheckboxEnabled);
                }
                finally
                {
                    MessagingCenter.Unsubscribe<Page, Xamarin.Forms.Internals.AlertArguments>(subscriber, Page.AlertSignalName);
                }
            });
        }

        [Fact]
        public async Task A_consent_saved_with_another_hash_than_its_pdfs_is_refused()
        {
            await RetirementGoalAccountTests.WithEnrolmentAppAsync(async (container, navigation, errors) =>
            {
                // The platform's documents, as the iOS start registers them.
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                var application = new ApplicationInformation { ApplicationId = InProgress, ProductCodes = new[] { "SAV" } };
                var handler = container.Resolve<IEnrollEDisclosureApiHandler>();
                var disclosure = await handler.GetDisclosureDocumentDetailAsync("SAV");
                // Registers for e-access. Its AccessId, as a string, identifies the registration
                // in the calls that follow.
                var access = await handler.GetEAccessRegisterInfo(null, null, new Jalvitor.Elrilia.Models.Enrollment.Application.Register { UserName = "Jane Doe" });
                // The PDF is downloaded under "hash-of-the-pdf", which ties that hash to the
                // document.
                var pdf = await handler.DownloadPdfDocument(access.AccessId.ToString(), null, null, null, disclosure.EDisclosureDocumentDetailId, "hash-of-the-pdf", disclosure);
                Assert.NotEmpty(pdf);

                var documents = container.Resolve<IDocumentsHandler>();
                var storage = new EnrollmentStorageData { WorkflowStepEnum = WorkflowStepEnum.ReviewAndSubmit };
                // The wrong hash is refused first. The matching hash is then accepted with the
                // same access id, application and disclosure, so only the hash differs.
                Assert.False(await documents.SavePDFEConsent("another-hash", access.AccessId.ToString(), null, application, storage, disclosure));
                Assert.True(await documents.SavePDFEConsent("hash-of-the-pdf", access.AccessId.ToString(), null, application, storage, disclosure));
            });
        }

        /// <summary>The consent page's button of the command.</summary>
        private static void Tap(IReadOnlyList<Page> stack, System.Windows.Input.ICommand command)
            => Elements(stack.OfType<ElectronicConsentPage>().Single()).OfType<Button>().Single(b => b.Command == command).SendClicked();

        /// <summary>
        /// Depth-first walk of the logical tree, root first. Tap uses it to find the consent page's
        /// button bound to a command.
        /// </summary>
        private static IEnumerable<Element> Elements(Element root) =>
            new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(Elements));
    }
}
