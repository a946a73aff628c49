using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using JALVITOR.XamarinControls.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Controls
{
    /// <summary>
    /// The responsive label keeps its text on one line in the width it is given: it shrinks the font in
    /// proportion when the text is too wide and grows back to the size it was set to, never beyond.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ResponsiveLabelTests : IDisposable
    {
        private readonly IPlatformServices _previous;

        public ResponsiveLabelTests()
        {
            try
            {
                _previous = Device.PlatformServices;
            }
            catch (InvalidOperationException)
            {
                _previous = null; // no platform installed yet
            }
            Device.PlatformServices = new TextWidthPlatform();
        }

        public void Dispose()
        {
            Device.PlatformServices = _previous;
        }

        private static ResponsiveLabel NewLabel(string text, double fontSize)
        {
            // Shown on the platform, as a renderer would mark it, so that it measures through the platform.
            return new ResponsiveLabel { Text = text, FontSize = fontSize, LineBreakMode = LineBreakMode.NoWrap, IsPlatformEnabled = true };
        }

        [Fact]
        public void Font_shrinks_to_the_width_and_grows_back_to_the_size_set()
        {
            // 10 characters at 20 are 100 wide on the test platform.
            var label = NewLabel("1234567890", 20);

            label.Measure(50, double.PositiveInfinity);
            Assert.Equal(10, label.FontSize, 3);

            label.Measure(75, double.PositiveInfinity);
            Assert.Equal(15, label.FontSize, 3);

            label.Measure(500, double.PositiveInfinity);
            Assert.Equal(20, label.FontSize, 3);

            label.Measure(double.PositiveInfinity, double.PositiveInfinity);
            Assert.Equal(20, label.FontSize, 3);
        }

        [Fact]
        public void New_text_and_a_new_font_size_are_fitted_from_the_size_set()
        {
            var label = NewLabel("1234567890", 20);
            label.Measure(50, double.PositiveInfinity);
            Assert.Equal(10, label.FontSize, 3);

            label.Text = "12345";
            label.Measure(50, double.PositiveInfinity);
            Assert.Equal(20, label.FontSize, 3);

            label.FontSize = 40;
            label.Measure(50, double.PositiveInfinity);
            Assert.Equal(20, label.FontSize, 3);
        }

        /// <summary>A platform whose text is half a font size wide per character, one line high.</summary>
        private sealed class TextWidthPlatform : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => "Test";

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            {
                var label = (Label)view;
                var size = new Size((label.Text ?? string.Empty).Length * label.FontSize / 2, label.FontSize);
                return new SizeRequest(size, size);
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public void BeginInvokeOnMainThread(Action action) => action();
            public Ticker CreateTicker() => throw new NotSupportedException();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => input;
            public string GetMD5Hash(string input) => input;
            public Color GetNamedColor(string name) => Color.Default;
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() { }
        }
    }
}
