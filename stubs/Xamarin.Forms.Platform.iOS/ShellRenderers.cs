// Stands in for Xamarin.Forms.Platform.iOS's Shell renderers that the app's Shell renderers derive from: the
// Shell's root renderer with its factory methods, the item renderer (a tab bar controller), the page renderer
// tracker and the tab bar appearance tracker. They keep the Shell element and pass on its property changes.
using System;
using System.ComponentModel;
using UIKit;

namespace Xamarin.Forms.Platform.iOS
{
	public interface IShellContext
	{
		bool AllowFlyoutGesture { get; }
		IShellItemRenderer CurrentShellItemRenderer { get; }
		Shell Shell { get; }
		IShellItemRenderer CreateShellItemRenderer(ShellItem item);
		IShellTabBarAppearanceTracker CreateTabBarAppearanceTracker();
		IShellPageRendererTracker CreatePageRendererTracker();
	}

	public interface IShellItemRenderer : IDisposable
	{
		ShellItem ShellItem { get; set; }
		UIViewController ViewController { get; }
	}

	public interface IShellPageRendererTracker : IDisposable
	{
		bool IsRootPage { get; set; }
		IVisualElementRenderer Renderer { get; set; }
	}

	public interface IShellTabBarAppearanceTracker : IDisposable
	{
		void ResetAppearance(UITabBarController controller);
		void SetAppearance(UITabBarController controller, ShellAppearance appearance);
		void UpdateLayout(UITabBarController controller);
	}

	public class ShellRenderer : UIViewController, IShellContext, IVisualElementRenderer
	{
		IShellItemRenderer currentItemRenderer;

		public Shell Shell { get; private set; }

		public VisualElement Element => Shell;

		public UIView NativeView => View;

		public UIViewController ViewController => this;

		public bool AllowFlyoutGesture => Shell?.FlyoutBehavior == FlyoutBehavior.Flyout;

		public IShellItemRenderer CurrentShellItemRenderer => currentItemRenderer;

		public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

		public void SetElement(VisualElement element)
		{
			if (Shell != null)
				throw new NotSupportedException("Reuse of the Shell Renderer is not supported");
			Shell = (Shell)element;
			Platform.SetRenderer(Shell, this);
			OnElementSet(Shell);
			Shell.PropertyChanged += OnElementPropertyChanged;
			ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(null, Shell));
		}

		public void SetElementSize(Size size) => Shell?.Layout(new Rectangle(0, 0, size.Width, size.Height));

		public SizeRequest GetDesiredSize(double widthConstraint, double heightConstraint) => new SizeRequest(new Size(widthConstraint, heightConstraint));

		protected virtual void OnElementSet(Shell shell)
		{
			if (shell?.CurrentItem != null)
				SetCurrentShellItem(shell.CurrentItem);
		}

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == Shell.CurrentItemProperty.PropertyName && Shell.CurrentItem != null)
				SetCurrentShellItem(Shell.CurrentItem);
		}

		void SetCurrentShellItem(ShellItem item)
		{
			currentItemRenderer?.Dispose();
			currentItemRenderer = CreateShellItemRenderer(item);
			currentItemRenderer.ShellItem = item;
		}

		protected virtual IShellItemRenderer CreateShellItemRenderer(ShellItem item) => new ShellItemRenderer(this);

		protected virtual IShellTabBarAppearanceTracker CreateTabBarAppearanceTracker() => new ShellTabBarAppearanceTracker();

		protected virtual IShellPageRendererTracker CreatePageRendererTracker() => new ShellPageRendererTracker(this);

		IShellItemRenderer IShellContext.CreateShellItemRenderer(ShellItem item) => CreateShellItemRenderer(item);

		IShellTabBarAppearanceTracker IShellContext.CreateTabBarAppearanceTracker() => CreateTabBarAppearanceTracker();

		IShellPageRendererTracker IShellContext.CreatePageRendererTracker() => CreatePageRendererTracker();
	}

	public class ShellItemRenderer : UITabBarController, IShellItemRenderer
	{
		ShellItem shellItem;

		public ShellItemRenderer(IShellContext context) { ShellContext = context; }

		/// <summary>Without a context: the Shell renderer sets none on an item renderer it did not make.</summary>
		protected ShellItemRenderer() { }

		protected IShellContext ShellContext { get; }

		public UIViewController ViewController => this;

		public ShellItem ShellItem
		{
			get => shellItem;
			set
			{
				if (shellItem != null)
					shellItem.PropertyChanged -= HandlePropertyChanged;
				shellItem = value;
				if (shellItem != null)
				{
					shellItem.PropertyChanged += HandlePropertyChanged;
					// This stub turns each section of the item into a plain view controller that
					// holds only the section's title and a tab bar item. The Xamarin.Forms item
					// renderer instead makes a section renderer for each section through the Shell
					// context.
					ViewControllers = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(shellItem.Items, s => new UIViewController { Title = s.Title, TabBarItem = new UITabBarItem(s.Title, null, null) }));
				}
			}
		}

		void HandlePropertyChanged(object sender, PropertyChangedEventArgs e) => OnElementPropertyChanged(sender, e);

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == ShellItem.CurrentItemProperty.PropertyName && shellItem != null)
				SelectedIndex = shellItem.Items.IndexOf(shellItem.CurrentItem);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				ShellItem = null;
			base.Dispose(disposing);
		}
	}

	public class ShellTabBarAppearanceTracker : IShellTabBarAppearanceTracker
	{
		/// <summary>
		/// This does nothing in this stub, whereas the Xamarin.Forms tracker puts back the tab bar
		/// colours it had before SetAppearance.
		/// </summary>
		public virtual void ResetAppearance(UITabBarController controller) { }

		public virtual void SetAppearance(UITabBarController controller, ShellAppearance appearance)
		{
			var tabBar = controller.TabBar;
			var appearanceElement = (IShellAppearanceElement)appearance;
			if (!appearanceElement.EffectiveTabBarBackgroundColor.IsDefault)
				tabBar.BarTintColor = appearanceElement.EffectiveTabBarBackgroundColor.ToUIColor();
			if (!appearanceElement.EffectiveTabBarUnselectedColor.IsDefault)
				tabBar.UnselectedItemTintColor = appearanceElement.EffectiveTabBarUnselectedColor.ToUIColor();
		}

		public virtual void UpdateLayout(UITabBarController controller) { }

		public void Dispose() { }
	}

	public class ShellPageRendererTracker : IShellPageRendererTracker
	{
		IVisualElementRenderer renderer;

		public ShellPageRendererTracker(IShellContext context) { Context = context; }

		/// <summary>Without a context (a tracker made outside the Shell renderer).</summary>
		protected ShellPageRendererTracker() { }

		protected IShellContext Context { get; }

		public bool IsRootPage { get; set; }

		public Page Page { get; private set; }

		public UIViewController ViewController => renderer?.ViewController;

		public IVisualElementRenderer Renderer
		{
			get => renderer;
			set
			{
				if (Page != null)
					Page.PropertyChanged -= OnPagePropertyChanged;
				renderer = value;
				Page = renderer?.Element as Page;
				if (Page != null)
				{
					Page.PropertyChanged += OnPagePropertyChanged;
					UpdateTitleView();
				}
			}
		}

		protected virtual void OnPagePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == Shell.TitleViewProperty.PropertyName || e.PropertyName == Page.TitleProperty.PropertyName)
				UpdateTitleView();
		}

		/// <summary>
		/// This stub only copies the page's title to the navigation item; the Xamarin.Forms tracker
		/// also builds the title view, back button and search handler.
		/// </summary>
		protected virtual void UpdateTitleView()
		{
			if (ViewController != null)
				ViewController.NavigationItem.Title = Page?.Title;
		}

		public void Dispose() => Renderer = null;
	}
}
