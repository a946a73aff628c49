// Stands in for Xamarin.Forms.Platform.iOS's renderer and effect base types that the app's iOS renderers derive
// from. They keep the element, the native control and the events a renderer relies on (OnElementChanged when the
// element is set, OnElementPropertyChanged when one of its properties changes). The headless platform makes no
// renderer itself: a renderer works when the code makes one and sets its element.
using System;
using System.ComponentModel;
using CoreGraphics;
using Foundation;
using UIKit;
using WebKit;

namespace Xamarin.Forms.Platform.iOS
{
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement NewElement { get; }
		public TElement OldElement { get; }
	}

	public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
	{
		public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
	}

	public interface IVisualElementRenderer : IDisposable, IRegisterable
	{
		VisualElement Element { get; }
		UIView NativeView { get; }
		UIViewController ViewController { get; }
		event EventHandler<VisualElementChangedEventArgs> ElementChanged;
		SizeRequest GetDesiredSize(double widthConstraint, double heightConstraint);
		void SetElement(VisualElement element);
		void SetElementSize(Size size);
	}

	/// <summary>Where the renderer of an element is kept, and how to get it.</summary>
	public static class Platform
	{
		public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

		/// <summary>The element's renderer; null while none was made for it (the headless platform makes none).</summary>
		public static IVisualElementRenderer GetRenderer(this VisualElement element) => (IVisualElementRenderer)element?.GetValue(RendererProperty);

		public static void SetRenderer(VisualElement element, IVisualElementRenderer value) => element.SetValue(RendererProperty, value);

		/// <summary>Makes the renderer registered for the element's type (or the nearest base type's).</summary>
		public static IVisualElementRenderer CreateRenderer(VisualElement element)
		{
			var renderer = Internals.Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element) ?? new DefaultRenderer();
			renderer.SetElement(element);
			return renderer;
		}
	}

	public class VisualElementRenderer<TElement> : UIView, IVisualElementRenderer, IEffectControlProvider where TElement : VisualElement
	{
		public VisualElementRenderer() { }

		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		public virtual UIView NativeView => this;

		public virtual UIViewController ViewController => null;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		event EventHandler<VisualElementChangedEventArgs> IVisualElementRenderer.ElementChanged
		{
			add => visualElementChanged += value;
			remove => visualElementChanged -= value;
		}

		EventHandler<VisualElementChangedEventArgs> visualElementChanged;

		public void SetElement(TElement element)
		{
			var oldElement = Element;
			if (oldElement != null)
				oldElement.PropertyChanged -= HandlePropertyChanged;
			Element = element;
			if (element != null)
			{
				Platform.SetRenderer(element, this);
				element.PropertyChanged += HandlePropertyChanged;
				AccessibilityIdentifier = element.AutomationId;
			}
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
			if (element != null)
				((IVisualElementController)element).EffectControlProvider = this;
		}

		void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

		/// <summary>
		/// Only resizes this view's frame, keeping its position, and leaves the element as it is.
		/// In Xamarin.Forms this method lays the element out into that size instead.
		/// </summary>
		public virtual void SetElementSize(Size size) => Frame = new CGRect(Frame.X, Frame.Y, size.Width, size.Height);

		public virtual SizeRequest GetDesiredSize(double widthConstraint, double heightConstraint) =>
			Device.PlatformServices.GetNativeSize(Element, widthConstraint, heightConstraint);

		void HandlePropertyChanged(object sender, PropertyChangedEventArgs e) => OnElementPropertyChanged(sender, e);

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
			ElementChanged?.Invoke(this, e);
			visualElementChanged?.Invoke(this, new VisualElementChangedEventArgs(e.OldElement, e.NewElement));
		}

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// This stub follows only BackgroundColor and AutomationId. The Xamarin.Forms renderer
			// also follows other properties, such as Background and clipping.
			if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName && Element != null)
				BackgroundColor = Element.BackgroundColor.ToUIColor();
			else if (e.PropertyName == Xamarin.Forms.Element.AutomationIdProperty.PropertyName && Element != null)
				AccessibilityIdentifier = Element.AutomationId;
		}

		void IEffectControlProvider.RegisterEffect(Effect effect)
		{
			if (effect is PlatformEffect platformEffect)
			{
				platformEffect.SetViews(this, this is IControlHolder holder ? holder.ControlView ?? NativeView : NativeView);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
			{
				Element.PropertyChanged -= HandlePropertyChanged;
				Platform.SetRenderer(Element, null);
			}
			base.Dispose(disposing);
		}
	}

	interface IControlHolder
	{
		UIView ControlView { get; }
	}

	sealed class DefaultRenderer : VisualElementRenderer<VisualElement> { }

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>, IControlHolder where TView : View where TNativeView : UIView
	{
		public TNativeView Control { get; private set; }

		UIView IControlHolder.ControlView => Control;

		protected void SetNativeControl(TNativeView uiview)
		{
			Control?.RemoveFromSuperview();
			Control = uiview;
			if (uiview != null)
			{
				AddSubview(uiview);
				uiview.AccessibilityIdentifier = Element?.AutomationId;
			}
		}

		/// <summary>Makes the native control when the renderer gets its first element (the concrete renderers create theirs).</summary>
		protected virtual TNativeView CreateNativeControl() => null;

		protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
		{
			if (e.NewElement != null && Control == null && CreateNativeControl() is TNativeView control)
				SetNativeControl(control);
			base.OnElementChanged(e);
		}
	}

	public class ViewRenderer : ViewRenderer<View, UIView> { }

	public class LabelRenderer : ViewRenderer<Label, UILabel>
	{
		protected override UILabel CreateNativeControl() => new UILabel();

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)
				UpdateText();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Only the text reaches the UILabel here. The Xamarin.Forms renderer also applies
			// color, font and alignment, and shows formatted text as attributed text.
			if (e.PropertyName == Label.TextProperty.PropertyName || e.PropertyName == Label.FormattedTextProperty.PropertyName)
				UpdateText();
		}

		void UpdateText()
		{
			if (Control != null && Element != null)
				Control.Text = Element.FormattedText?.ToString() ?? Element.Text;
		}
	}

	public class ButtonRenderer : ViewRenderer<Button, UIButton>
	{
		protected override UIButton CreateNativeControl() => new UIButton(UIButtonType.System);

		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null && Control != null)
			{
				// The title is set only when the element is set, and no property change is
				// followed. So later Text changes never reach the UIButton, unlike in
				// Xamarin.Forms.
				Control.SetTitle(e.NewElement.Text, UIControlState.Normal);
				Control.TouchUpInside -= OnButtonTouchUpInside;
				Control.TouchUpInside += OnButtonTouchUpInside;
			}
		}

		void OnButtonTouchUpInside(object sender, EventArgs e) => Element?.SendClicked();
	}

	public abstract class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : UITextField
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);
			// These values are copied once, when the element is set. This stub neither follows
			// later property changes nor copies typing in the UITextField back to Entry.Text, as
			// Xamarin.Forms does.
			if (e.NewElement != null && Control != null)
			{
				Control.Text = e.NewElement.Text;
				Control.Placeholder = e.NewElement.Placeholder;
				Control.SecureTextEntry = e.NewElement.IsPassword;
			}
		}
	}

	public class EntryRenderer : EntryRendererBase<UITextField>
	{
		protected override UITextField CreateNativeControl() => new UITextField();
	}

	public abstract class EditorRendererBase<TControl> : ViewRenderer<Editor, TControl> where TControl : UITextView
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null && Control != null)
				Control.Text = e.NewElement.Text;
		}
	}

	public class EditorRenderer : EditorRendererBase<UITextView>
	{
		protected override UITextView CreateNativeControl() => new UITextView();
	}

	public abstract class PickerRendererBase<TControl> : ViewRenderer<Picker, TControl> where TControl : UITextField
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null && Control != null)
			{
				Control.InputView ??= new UIPickerView();
				UpdatePlaceholder();
				Control.Text = e.NewElement.SelectedItem?.ToString();
			}
		}

		protected virtual void UpdatePlaceholder()
		{
			if (Control != null && Element != null)
				Control.Placeholder = Element.Title;
		}
	}

	public class PickerRenderer : PickerRendererBase<UITextField>
	{
		protected override UITextField CreateNativeControl() => new UITextField();
	}

	/// <summary>
	/// This stub only makes the native control. Unlike Xamarin.Forms, it links no value, range or
	/// change event between the UISlider and the element, and SwitchRenderer below does the same.
	/// </summary>
	public class SliderRenderer : ViewRenderer<Slider, UISlider>
	{
		protected override UISlider CreateNativeControl() => new UISlider();
	}

	public class SwitchRenderer : ViewRenderer<Switch, UISwitch>
	{
		protected override UISwitch CreateNativeControl() => new UISwitch();
	}

	public class ListViewRenderer : ViewRenderer<ListView, UITableView>
	{
		protected override UITableView CreateNativeControl() => new UITableView();
	}

	public class FrameRenderer : VisualElementRenderer<Frame> { }

	public class BoxRenderer : VisualElementRenderer<BoxView> { }

	/// <summary>The controller of an items view's native collection view.</summary>
	public class ItemsViewController<TItemsView> : UIViewController where TItemsView : ItemsView
	{
		public ItemsViewController(TItemsView itemsView, UICollectionViewLayout layout)
		{
			ItemsView = itemsView;
			CollectionView = new UICollectionView(UIScreen.MainScreen.Bounds, layout);
		}

		public TItemsView ItemsView { get; }
		public UICollectionView CollectionView { get; }
	}

	public class GroupableItemsViewController<TItemsView> : ItemsViewController<TItemsView> where TItemsView : GroupableItemsView
	{
		public GroupableItemsViewController(TItemsView itemsView, UICollectionViewLayout layout) : base(itemsView, layout) { }
	}

	public abstract class ItemsViewRenderer<TItemsView, TViewController> : ViewRenderer<TItemsView, UIView>
		where TItemsView : ItemsView where TViewController : ItemsViewController<TItemsView>
	{
		protected TItemsView ItemsView => Element;

		protected TViewController Controller { get; private set; }

		protected abstract TViewController CreateController(TItemsView newElement, UICollectionViewLayout layout);

		protected override void OnElementChanged(ElementChangedEventArgs<TItemsView> e)
		{
			if (e.OldElement != null)
				e.OldElement.ScrollToRequested -= ScrollToRequested;
			if (e.NewElement != null)
			{
				Controller = CreateController(e.NewElement, new UICollectionViewFlowLayout());
				SetNativeControl(Controller.View);
				e.NewElement.ScrollToRequested += ScrollToRequested;
			}
			base.OnElementChanged(e);
		}

		/// <summary>
		/// Does nothing in this stub. In Xamarin.Forms it scrolls the collection view to the
		/// requested item.
		/// </summary>
		protected virtual void ScrollToRequested(object sender, ScrollToRequestEventArgs args) { }
	}

	public class GroupableItemsViewRenderer<TItemsView, TViewController> : ItemsViewRenderer<TItemsView, TViewController>
		where TItemsView : GroupableItemsView where TViewController : GroupableItemsViewController<TItemsView>
	{
		protected override TViewController CreateController(TItemsView newElement, UICollectionViewLayout layout) =>
			(TViewController)Activator.CreateInstance(typeof(TViewController), newElement, layout);
	}

	public class CollectionViewRenderer : GroupableItemsViewRenderer<GroupableItemsView, GroupableItemsViewController<GroupableItemsView>> { }

	public class PageRenderer : UIViewController, IVisualElementRenderer, IEffectControlProvider
	{
		public VisualElement Element { get; private set; }

		public UIView NativeView => View;

		public UIViewController ViewController => this;

		public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

		public void SetElement(VisualElement element)
		{
			var oldElement = Element;
			if (oldElement != null)
				oldElement.PropertyChanged -= OnHandlePropertyChanged;
			Element = element;
			if (element != null)
			{
				Platform.SetRenderer(element, this);
				element.PropertyChanged += OnHandlePropertyChanged;
				((IVisualElementController)element).EffectControlProvider = this;
			}
			OnElementChanged(new VisualElementChangedEventArgs(oldElement, element));
		}

		public void SetElementSize(Size size) => View.Frame = new CGRect(0, 0, size.Width, size.Height);

		public SizeRequest GetDesiredSize(double widthConstraint, double heightConstraint) => new SizeRequest(new Size(widthConstraint, heightConstraint));

		void OnHandlePropertyChanged(object sender, PropertyChangedEventArgs e) => OnElementPropertyChanged(sender, e);

		protected virtual void OnElementChanged(VisualElementChangedEventArgs e) => ElementChanged?.Invoke(this, e);

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

		public override void ViewDidAppear(bool animated)
		{
			base.ViewDidAppear(animated);
			(Element as Page)?.SendAppearing();
		}

		public override void ViewDidDisappear(bool animated)
		{
			base.ViewDidDisappear(animated);
			(Element as Page)?.SendDisappearing();
		}

		void IEffectControlProvider.RegisterEffect(Effect effect)
		{
			if (effect is PlatformEffect platformEffect)
			{
				platformEffect.SetViews(View, View);
			}
		}
	}

	public class WkWebViewRenderer : WKWebView, IVisualElementRenderer
	{
		public WkWebViewRenderer() : this(new WKWebViewConfiguration()) { }

		public WkWebViewRenderer(WKWebViewConfiguration config) : base(CGRect.Empty, config) { }

		public VisualElement Element { get; private set; }

		public UIView NativeView => this;

		public UIViewController ViewController => null;

		public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

		public void SetElement(VisualElement element)
		{
			var oldElement = Element;
			Element = element;
			if (element != null)
				Platform.SetRenderer(element, this);
			OnElementChanged(new VisualElementChangedEventArgs(oldElement, element));
		}

		public void SetElementSize(Size size) => Frame = new CGRect(Frame.X, Frame.Y, size.Width, size.Height);

		public SizeRequest GetDesiredSize(double widthConstraint, double heightConstraint) => new SizeRequest(new Size(widthConstraint, heightConstraint));

		protected virtual void OnElementChanged(VisualElementChangedEventArgs e)
		{
			// Loads only a URL source, and only when the element is set. Xamarin.Forms also loads
			// HTML sources and reloads when Source changes.
			if (e.NewElement is WebView webView && webView.Source is UrlWebViewSource url && NSUrl.FromString(url.Url) is NSUrl nsurl)
				LoadRequest(new NSUrlRequest(nsurl));
			ElementChanged?.Invoke(this, e);
		}
	}

	/// <summary>Base of an iOS effect: the platform's container and control views of the element it is attached to.</summary>
	public abstract class PlatformEffect : PlatformEffect<UIView, UIView>
	{
		static readonly System.Reflection.PropertyInfo containerProperty = typeof(PlatformEffect<UIView, UIView>).GetProperty(nameof(Container));
		static readonly System.Reflection.PropertyInfo controlProperty = typeof(PlatformEffect<UIView, UIView>).GetProperty(nameof(Control));

		/// <summary>Gives the effect its views before it is attached (Xamarin.Forms keeps these setters to its platforms).</summary>
		internal void SetViews(UIView container, UIView control)
		{
			containerProperty.SetValue(this, container);
			controlProperty.SetValue(this, control);
		}
	}
}
