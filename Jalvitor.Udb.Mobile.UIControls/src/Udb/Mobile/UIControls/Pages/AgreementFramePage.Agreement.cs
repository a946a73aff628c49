using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    /// <summary>
    /// An agreement read from its address: its title, its document and, while it may still be agreed to, the agree button,
    /// which runs the caller's action and closes the page.
    /// </summary>
    public sealed partial class AgreementFramePage
    {
        public AgreementFramePage(string documentAddress, string title, PdfAgreementEnum agreement, bool canAgree, Action onAgreed) : this()
        {
            Agreement = agreement;
            TitleText = title;
            AgreeButton.IsVisible = canAgree;
            AgreeCommand = new Command(async () =>
            {
                onAgreed?.Invoke();
                await Navigation.PopModalAsync();
            });
            _ = LoadDocumentAsync(documentAddress);
        }

        /// <summary>The agreement shown.</summary>
        public PdfAgreementEnum Agreement { get; }

        private async Task LoadDocumentAsync(string documentAddress)
        {
            if (!Uri.TryCreate(documentAddress, UriKind.Absolute, out var address))
                return;
            try
            {
                using var client = new HttpClient();
                var bytes = await client.GetByteArrayAsync(address);
                Device.BeginInvokeOnMainThread(() => DocumentStream = new MemoryStream(bytes));
            }
            catch (HttpRequestException)
            {
                // The document could not be read: the page shows its title and button only.
            }
        }
    }

    public static class AgreementFramePageNavigationExtensions
    {
        /// <summary>The agreement shown over the current page (a modal: it is a full-screen page, not a popup).</summary>
        public static Task PushPopupAsync(this INavigation navigation, AgreementFramePage page, bool animate = true)
            => navigation.PushModalAsync(page, animate);
    }
}
