// Stands in for Xamarin.Forms.Platform.iOS's Forms class (Forms.Init) and the platform services it installs:
// a headless platform on the stand-in iOS host. Device.PlatformServices posts to the main run loop, runs timers
// there, estimates native sizes from text length and font size; Device.Info describes the stand-in's phone screen;
// the system resources provider gives the Device.Styles; the renderers and effects of the loaded assemblies are
// registered as on the device. Forms.Init also hands the device loop (HeadlessDevice) to UIApplication.Main.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Foundation;
using UIKit;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;

namespace Xamarin.Forms
{
	public static class Forms
	{
		static bool isInitialized;

		public static bool IsInitialized => isInitialized;

		public static void SetFlags(params string[] flags) => Device.SetFlags(flags);

		public static void Init()
		{
			if (isInitialized)
				return;
			isInitialized = true;

			Device.PlatformServices = new HeadlessPlatformServices();
			Device.Info = new HeadlessDeviceInfo();
			// Fixed to Phone and left-to-right; Xamarin.Forms takes both from the device's
			// interface idiom and the app's layout direction.
			Device.SetIdiom(TargetIdiom.Phone);
			Device.SetFlowDirection(FlowDirection.LeftToRight);
			DependencyService.Register<ISystemResourcesProvider, HeadlessSystemResourcesProvider>();
			DependencyService.Register<IDeserializer, HeadlessDeserializer>();
			Ticker.SetDefault(new HeadlessTicker());

			Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute), typeof(ExportCellAttribute), typeof(ExportImageSourceHandlerAttribute), typeof(ExportFontAttribute) });

			HeadlessDevice.Install();
		}
	}

	/// <summary>Registers a renderer type for a Xamarin.Forms element type.</summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }

		public ExportRendererAttribute(Type handler, Type target, Type[] supportedVisuals) : base(handler, target, supportedVisuals) { }

		public ExportRendererAttribute(Type handler, Type target, UIUserInterfaceIdiom idiom) : base(handler, target)
		{
			Idiomatic = true;
			Idiom = idiom;
		}

		internal bool Idiomatic { get; }

		internal UIUserInterfaceIdiom Idiom { get; }

		public override bool ShouldRegister() => !Idiomatic || Idiom == UIDevice.CurrentDevice.UserInterfaceIdiom;
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportCellAttribute : HandlerAttribute
	{
		public ExportCellAttribute(Type handler, Type target) : base(handler, target) { }
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportImageSourceHandlerAttribute : HandlerAttribute
	{
		public ExportImageSourceHandlerAttribute(Type handler, Type target) : base(handler, target) { }
	}
}

namespace Xamarin.Forms.Platform.iOS
{
	/// <summary>Xamarin.Forms' platform services on the stand-in iOS host.</summary>
	sealed class HeadlessPlatformServices : IPlatformServices
	{
		static readonly HttpClient http = new HttpClient();

		public bool IsInvokeRequired => !NSThread.IsMain;

		public string RuntimePlatform => Device.iOS;

		/// <summary>
		/// Always Light; Xamarin.Forms reads the current trait collection's interface style, so
		/// dark mode never reaches the app here.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread(Action action) => NSRunLoop.Main.BeginInvokeOnMainThread(action);

		public Ticker CreateTicker() => new HeadlessTicker();

		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

		public string GetHash(string input) => GetMD5Hash(input);

		public string GetMD5Hash(string input)
		{
			using var md5 = MD5.Create();
			return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("X2")));
		}

		/// <summary>The iOS sizes of the named font sizes (points).</summary>
		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
		{
			NamedSize.Default => typeof(Button).IsAssignableFrom(targetElementType) ? 15 : typeof(Label).IsAssignableFrom(targetElementType) ? 17 : 14,
			NamedSize.Micro => 12,
			NamedSize.Small => 14,
			NamedSize.Medium => 17,
			NamedSize.Large => 22,
			NamedSize.Body => 17,
			NamedSize.Caption => 12,
			NamedSize.Header => 17,
			NamedSize.Subtitle => 15,
			NamedSize.Title => 28,
			_ => 17,
		};

		/// <summary>
		/// Only two names resolve, and any other name gives Color.Default; Xamarin.Forms maps the
		/// whole set of iOS named colours.
		/// </summary>
		public Color GetNamedColor(string name) => name switch
		{
			NamedPlatformColor.Label => Color.Black,
			NamedPlatformColor.SystemBlue => Color.FromRgb(0, 122, 255),
			_ => Color.Default,
		};

		public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
		{
			using var response = await http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
			if (!response.IsSuccessStatusCode)
				return null;
			var ms = new MemoryStream();
			await response.Content.CopyToAsync(ms).ConfigureAwait(false);
			ms.Position = 0;
			return ms;
		}

		public IIsolatedStorageFile GetUserStoreForApplication() => new HeadlessIsolatedStorageFile();

		public void OpenUriAction(Uri uri) => UIApplication.SharedApplication.OpenUrl(new NSUrl(uri.AbsoluteUri));

		/// <summary>A repeating timer on the main run loop, stopped when the callback returns false.</summary>
		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			// This schedules on the calling thread's run loop in the default mode; Xamarin.Forms
			// adds its timer to the main run loop in the common modes.
			NSTimer timer = null;
			timer = NSTimer.CreateRepeatingScheduledTimer(interval, t =>
			{
				if (!callback())
					t.Invalidate();
			});
		}

		public void QuitApplication() => UIApplication.Terminate();

		/// <summary>
		/// An estimate of the element's natural size, as a renderer would measure it: text at about 0.55 of the
		/// font size per character, one line 1.2 font sizes high (wrapped to the width constraint); a control
		/// without text gets the usual iOS control height.
		/// </summary>
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
		{
			// This is an estimate where Xamarin.Forms measures the native renderer: a Label of 11
			// characters at size 17 under width 50 is 102.85 wide, so it takes 3 lines, giving 50
			// × 62 with a minimum of 9.35 × 20.4.
			string text = null;
			double fontSize = 17;
			double minHeight = 0;
			switch (view)
			{
				case Label l:
					text = l.FormattedText?.ToString() ?? l.Text;
					fontSize = l.FontSize;
					break;
				case Button b:
					text = b.Text;
					fontSize = b.FontSize;
					minHeight = 44;
					break;
				case Entry e:
					text = string.IsNullOrEmpty(e.Text) ? e.Placeholder : e.Text;
					fontSize = e.FontSize;
					minHeight = 34;
					break;
				case Editor ed:
					text = ed.Text;
					fontSize = ed.FontSize;
					minHeight = 80;
					break;
				case SearchBar s:
					text = s.Text ?? s.Placeholder;
					minHeight = 44;
					break;
				case Picker p:
					text = p.SelectedItem?.ToString() ?? p.Title;
					fontSize = p.FontSize;
					minHeight = 34;
					break;
				case DatePicker or TimePicker:
					text = "00/00/0000";
					minHeight = 34;
					break;
				case Switch:
					return new SizeRequest(new Size(51, 31));
				case CheckBox:
					return new SizeRequest(new Size(30, 30));
				case Slider or Stepper:
					return new SizeRequest(new Size(94, 31), new Size(40, 31));
				case ActivityIndicator:
					return new SizeRequest(new Size(20, 20));
				case ProgressBar:
					return new SizeRequest(new Size(100, 4));
				case Image:
				case ImageButton:
					return new SizeRequest(new Size(40, 40));
				case BoxView:
					return new SizeRequest(new Size(40, 40));
			}
			text ??= string.Empty;
			var charWidth = fontSize * 0.55;
			var lineHeight = fontSize * 1.2;
			var width = text.Length * charWidth;
			var lines = 1;
			if (!double.IsInfinity(widthConstraint) && widthConstraint > 0 && width > widthConstraint)
			{
				lines = (int)Math.Ceiling(width / widthConstraint);
				width = widthConstraint;
			}
			var height = Math.Max(lines * lineHeight, minHeight);
			return new SizeRequest(new Size(Math.Ceiling(width), Math.Ceiling(height)), new Size(Math.Min(width, charWidth), lineHeight));
		}
	}

	/// <summary>The stand-in's phone screen: 390 by 844 points at scale 3, portrait.</summary>
	sealed class HeadlessDeviceInfo : DeviceInfo
	{
		/// <summary>
		/// Set once and never follows rotation, unlike Xamarin.Forms' iOS device info.
		/// </summary>
		public HeadlessDeviceInfo() { CurrentOrientation = DeviceOrientation.Portrait; }

		public override Size PixelScreenSize => new Size(UIScreen.MainScreen.NativeBounds.Width, UIScreen.MainScreen.NativeBounds.Height);

		public override Size ScaledScreenSize => new Size(UIScreen.MainScreen.Bounds.Width, UIScreen.MainScreen.Bounds.Height);

		public override double ScalingFactor => UIScreen.MainScreen.Scale;
	}

	/// <summary>The Device.Styles of iOS (title, subtitle, body, caption, list item texts) as font sizes.</summary>
	sealed class HeadlessSystemResourcesProvider : ISystemResourcesProvider
	{
		/// <summary>
		/// Fixed sizes; Xamarin.Forms takes these styles from the iOS preferred text-style fonts,
		/// so they follow Dynamic Type.
		/// </summary>
		public IResourceDictionary GetSystemResources()
		{
			var dictionary = new ResourceDictionary();
			Style LabelStyle(double size, FontAttributes attributes = FontAttributes.None)
			{
				var style = new Style(typeof(Label));
				style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = size });
				style.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = attributes });
				return style;
			}
			dictionary[Device.Styles.TitleStyleKey] = LabelStyle(28, FontAttributes.Bold);
			dictionary[Device.Styles.SubtitleStyleKey] = LabelStyle(22);
			dictionary[Device.Styles.BodyStyleKey] = LabelStyle(17);
			dictionary[Device.Styles.CaptionStyleKey] = LabelStyle(12);
			dictionary[Device.Styles.ListItemTextStyleKey] = LabelStyle(17);
			dictionary[Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(12);
			return dictionary;
		}
	}

	/// <summary>Animation ticks: a 60 Hz repeating timer on the main run loop while animations run.</summary>
	sealed class HeadlessTicker : Ticker
	{
		NSTimer timer;

		protected override void EnableTimer()
		{
			timer?.Invalidate();
			// Xamarin.Forms ticks from a CADisplayLink; here a 16 ms NSTimer on the run loop of
			// the thread that enables it drives the animations.
			timer = NSTimer.CreateRepeatingScheduledTimer(TimeSpan.FromMilliseconds(16), _ => SendSignals());
		}

		protected override void DisableTimer()
		{
			timer?.Invalidate();
			timer = null;
		}
	}

	/// <summary>Keeps Application.Properties in the app's isolated storage, serialized with a DataContractSerializer.</summary>
	sealed class HeadlessDeserializer : IDeserializer
	{
		const string PropertyStoreFile = "PropertyStore.forms";

		public async Task<IDictionary<string, object>> DeserializePropertiesAsync()
		{
			var store = new HeadlessIsolatedStorageFile();
			if (!await store.GetFileExistsAsync(PropertyStoreFile).ConfigureAwait(false))
				return null;
			try
			{
				using var stream = await store.OpenFileAsync(PropertyStoreFile, FileMode.Open, FileAccess.Read).ConfigureAwait(false);
				if (stream.Length == 0)
					return null;
				var dcs = new System.Runtime.Serialization.DataContractSerializer(typeof(Dictionary<string, object>));
				return (IDictionary<string, object>)dcs.ReadObject(stream);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("Could not deserialize properties: " + e.Message);
				return null;
			}
		}

		public async Task SerializePropertiesAsync(IDictionary<string, object> properties)
		{
			properties = new Dictionary<string, object>(properties);
			var store = new HeadlessIsolatedStorageFile();
			using (var stream = await store.OpenFileAsync(PropertyStoreFile + ".tmp", FileMode.Create, FileAccess.Write).ConfigureAwait(false))
			{
				var dcs = new System.Runtime.Serialization.DataContractSerializer(typeof(Dictionary<string, object>));
				dcs.WriteObject(stream, properties);
			}
			File.Move(HeadlessIsolatedStorageFile.Full(PropertyStoreFile + ".tmp"), HeadlessIsolatedStorageFile.Full(PropertyStoreFile), true);
		}
	}

	/// <summary>The app's isolated storage: a folder under the temporary directory.</summary>
	sealed class HeadlessIsolatedStorageFile : IIsolatedStorageFile
	{
		/// <summary>
		/// Under the temporary folder, keyed by the app domain's name, not in the app's isolated
		/// storage as in Xamarin.Forms.
		/// </summary>
		static readonly string root = Path.Combine(Path.GetTempPath(), "xf-ios-standin", AppDomain.CurrentDomain.FriendlyName);

		internal static string Full(string path) => Path.Combine(root, path.TrimStart('/', '\\'));

		public Task CreateDirectoryAsync(string path)
		{
			Directory.CreateDirectory(Full(path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

		public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult((DateTimeOffset)File.GetLastWriteTime(Full(path)));

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
			return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
		}
	}
}
