// Stands in for Xamarin.iOS's UIKit views and controls: a view tree that holds its frame, subviews, layer,
// colours and accessibility texts; controls that keep their values and raise their events when the code (or
// the device loop) sends them. No view is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using CoreAnimation;
using CoreGraphics;
using Foundation;

namespace UIKit
{
	[Register("UIEvent", true)]
	public class UIEvent : NSObject { }

	[Register("UITouch", true)]
	public class UITouch : NSObject
	{
		/// <summary>
		/// Always the empty point, whatever the view; on the device it gives where the touch lies
		/// in that view's coordinates.
		/// </summary>
		public CGPoint LocationInView(UIView view) => CGPoint.Empty;
	}

	[Register("UIResponder", true)]
	public class UIResponder : NSObject
	{
		static UIResponder firstResponder;

		public UIResponder() { }
		public UIResponder(NSCoder coder) { }
		protected UIResponder(NSObjectFlag t) { }
		protected internal UIResponder(IntPtr handle) : base(handle) { }

		public virtual void TouchesBegan(NSSet touches, UIEvent evt) { }
		public virtual void TouchesMoved(NSSet touches, UIEvent evt) { }
		public virtual void TouchesEnded(NSSet touches, UIEvent evt) { }
		public virtual void TouchesCancelled(NSSet touches, UIEvent evt) { }

		public virtual bool IsFirstResponder => firstResponder == this;
		public virtual bool CanBecomeFirstResponder => false;

		/// <summary>
		/// Takes first responder status and returns true without checking CanBecomeFirstResponder;
		/// UIKit refuses and returns false when CanBecomeFirstResponder is false.
		/// </summary>
		public virtual bool BecomeFirstResponder()
		{
			firstResponder = this;
			return true;
		}

		public virtual bool ResignFirstResponder()
		{
			if (firstResponder == this)
				firstResponder = null;
			return true;
		}
	}

	[Register("UIView", true)]
	public class UIView : UIResponder, IEnumerable<UIView>
	{
		readonly List<UIView> subviews = new List<UIView>();
		readonly List<UIGestureRecognizer> gestureRecognizers = new List<UIGestureRecognizer>();
		CGRect frame;

		public UIView() { }
		public UIView(CGRect frame) { Frame = frame; }
		public UIView(NSCoder coder) { }
		protected UIView(NSObjectFlag t) { }
		protected internal UIView(IntPtr handle) : base(handle) { }

		public static UIAppearance Appearance { get; } = new UIAppearance();

		public virtual CGRect Frame
		{
			get => frame;
			set
			{
				frame = value;
				Layer.Frame = value;
			}
		}

		public virtual CGRect Bounds { get => new CGRect(0, 0, Frame.Width, Frame.Height); set => Frame = new CGRect(Frame.X, Frame.Y, value.Width, value.Height); }
		public virtual CGPoint Center { get => new CGPoint(Frame.GetMidX(), Frame.GetMidY()); set => Frame = new CGRect(value.X - Frame.Width / 2, value.Y - Frame.Height / 2, Frame.Width, Frame.Height); }
		public virtual CALayer Layer { get; } = new CALayer();
		public virtual UIColor BackgroundColor { get; set; }
		public virtual UIColor TintColor { get; set; }
		public virtual bool UserInteractionEnabled { get; set; } = true;
		public virtual bool ClipsToBounds { get; set; }
		public virtual bool Hidden { get; set; }
		public virtual nfloat Alpha { get; set; } = 1;
		public virtual bool Opaque { get; set; }
		public virtual CGAffineTransform Transform { get; set; } = CGAffineTransform.MakeIdentity();
		public virtual UIViewAutoresizing AutoresizingMask { get; set; }
		public virtual nint Tag { get; set; }
		public virtual string AccessibilityLabel { get; set; }
		public virtual string AccessibilityValue { get; set; }
		public virtual string AccessibilityIdentifier { get; set; }
		public virtual UIView Superview { get; private set; }
		public virtual UIWindow Window => this as UIWindow ?? Superview?.Window;
		public virtual UIView[] Subviews => subviews.ToArray();
		public virtual UIGestureRecognizer[] GestureRecognizers { get => gestureRecognizers.Count == 0 ? null : gestureRecognizers.ToArray(); set { gestureRecognizers.Clear(); if (value != null) gestureRecognizers.AddRange(value); } }
		/// <summary>
		/// Always zero here; on the device these insets reflect the status bar, bars and rounded or
		/// notched screen edges.
		/// </summary>
		public virtual UIEdgeInsets SafeAreaInsets => UIEdgeInsets.Zero;

		public virtual void AddSubview(UIView view) => InsertSubview(view, subviews.Count);

		public virtual void InsertSubview(UIView view, nint atIndex)
		{
			view.RemoveFromSuperview();
			subviews.Insert((int)Math.Min(Math.Max(atIndex, 0), subviews.Count), view);
			view.Superview = this;
			Layer.AddSublayer(view.Layer);
		}


		/// <summary>
		/// Reorders only the subview list and leaves the layer order unchanged, where UIKit also
		/// moves the view's layer to the top.
		/// </summary>
		public virtual void BringSubviewToFront(UIView view)
		{
			if (subviews.Remove(view))
				subviews.Add(view);
		}

		public virtual void RemoveFromSuperview()
		{
			Superview?.subviews.Remove(this);
			Layer.RemoveFromSuperLayer();
			Superview = null;
		}

		public virtual void AddGestureRecognizer(UIGestureRecognizer gestureRecognizer)
		{
			gestureRecognizers.Add(gestureRecognizer);
			gestureRecognizer.View = this;
		}

		public virtual void RemoveGestureRecognizer(UIGestureRecognizer gestureRecognizer)
		{
			gestureRecognizers.Remove(gestureRecognizer);
			gestureRecognizer.View = null;
		}

		public virtual void LayoutSubviews() { }
		/// <summary>
		/// SetNeedsLayout marks nothing, and LayoutIfNeeded calls this view's LayoutSubviews every
		/// time; UIKit lays out only when a layout is pending, and does so down through the
		/// subviews.
		/// </summary>
		public virtual void LayoutIfNeeded() => LayoutSubviews();
		public virtual void SetNeedsLayout() { }
		public virtual void SetNeedsDisplay() { }
		public virtual void Draw(CGRect rect) { }
		/// <summary>
		/// Does nothing here; UIKit resizes the view to fit its content.
		/// </summary>
		public virtual void SizeToFit() { }

		/// <summary>Ends editing in this view's tree: the first responder in it resigns.</summary>
		public virtual bool EndEditing(bool force)
		{
			foreach (var v in this.Concat(subviews.SelectMany(Descendants)))
				if (v.IsFirstResponder)
					v.ResignFirstResponder();
			return true;
		}

		static IEnumerable<UIView> Descendants(UIView v) => new[] { v }.Concat(v.subviews.SelectMany(Descendants));

		/// <summary>Converts a rectangle of this view to another view's coordinates (null: the window).</summary>
		public virtual CGRect ConvertRectToView(CGRect rect, UIView toView)
		{
			var o = Origin(this);
			var t = toView == null ? CGPoint.Empty : Origin(toView);
			return new CGRect(rect.X + o.X - t.X, rect.Y + o.Y - t.Y, rect.Width, rect.Height);
		}

		static CGPoint Origin(UIView v)
		{
			nfloat x = 0, y = 0;
			for (var c = v; c != null; c = c.Superview)
			{
				x += c.Frame.X;
				y += c.Frame.Y;
			}
			return new CGPoint(x, y);
		}

		/// <summary>
		/// Each Animate and Transition runs the block at once and then the completion,
		/// synchronously, ignoring duration, delay and options; UIKit animates over time and calls
		/// the completion when the animation ends.
		/// </summary>
		public static void Animate(double duration, Action animation) => animation();
		public static void Animate(double duration, Action animation, Action completion) { animation(); completion?.Invoke(); }
		public static void Animate(double duration, double delay, UIViewAnimationOptions options, Action animation, Action completion) { animation(); completion?.Invoke(); }
		public static void Transition(UIView withView, double duration, UIViewAnimationOptions options, Action animation, Action completion) { animation?.Invoke(); completion?.Invoke(); }

		public IEnumerator<UIView> GetEnumerator() => subviews.GetEnumerator();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => subviews.GetEnumerator();
	}

	[Flags]
	public enum UIViewAnimationOptions : ulong { LayoutSubviews = 1, AllowUserInteraction = 2, BeginFromCurrentState = 4, CurveEaseInOut = 0, CurveEaseIn = 65536, CurveEaseOut = 131072, CurveLinear = 196608, TransitionCrossDissolve = 5242880 }

	/// <summary>Appearance proxy: the values set here are kept (there is nothing to style).</summary>
	public class UIAppearance : NSObject
	{
		public UIColor BackgroundColor { get; set; }
		public UIColor TintColor { get; set; }
		public UIColor BarTintColor { get; set; }
		public UIColor SeparatorColor { get; set; }
	}

	public static class UIWindowLevel
	{
		public static nfloat Normal => 0;
	}

	[Register("UIWindow", true)]
	public class UIWindow : UIView
	{
		public UIWindow() { }
		public UIWindow(CGRect frame) : base(frame) { }

		public virtual UIViewController RootViewController { get; set; }
		public virtual nfloat WindowLevel { get; set; } = UIWindowLevel.Normal;

		public void MakeKeyAndVisible()
		{
			Hidden = false;
			UIApplication.SharedApplication.SetKeyWindow(this);
		}

	}

	[Register("UIControl", true)]
	public class UIControl : UIView
	{
		readonly HashSet<NSObject> targets = new HashSet<NSObject>();

		public UIControl() { }
		public UIControl(CGRect frame) : base(frame) { }
		public UIControl(NSCoder coder) : base(coder) { }
		protected UIControl(NSObjectFlag t) : base(t) { }
		protected internal UIControl(IntPtr handle) : base(handle) { }

		public virtual bool Enabled { get; set; } = true;
		public virtual bool Selected { get; set; }
		public virtual bool Highlighted { get; set; }
		public virtual UIControlState State => (Enabled ? 0 : UIControlState.Disabled) | (Selected ? UIControlState.Selected : 0) | (Highlighted ? UIControlState.Highlighted : 0);

		/// <summary>The objects that have added handlers to this control.</summary>
		public NSSet AllTargets => new NSSet(targets.ToArray());

		EventHandler touchDown, touchUpInside, touchUpOutside, touchCancel, touchDragExit, touchDragOutside, valueChanged, editingChanged, editingDidBegin, editingDidEnd, primaryActionTriggered;

		void Track(ref EventHandler field, EventHandler value, bool add)
		{
			if (add)
				field += value;
			else
				field -= value;
			if (value?.Target is NSObject o)
			{
				if (add)
					targets.Add(o);
				else
					targets.Remove(o);
			}
		}

		public event EventHandler TouchDown { add => Track(ref touchDown, value, true); remove => Track(ref touchDown, value, false); }
		public event EventHandler TouchUpInside { add => Track(ref touchUpInside, value, true); remove => Track(ref touchUpInside, value, false); }
		public event EventHandler TouchUpOutside { add => Track(ref touchUpOutside, value, true); remove => Track(ref touchUpOutside, value, false); }
		public event EventHandler TouchCancel { add => Track(ref touchCancel, value, true); remove => Track(ref touchCancel, value, false); }
		public event EventHandler TouchDragExit { add => Track(ref touchDragExit, value, true); remove => Track(ref touchDragExit, value, false); }
		public event EventHandler TouchDragOutside { add => Track(ref touchDragOutside, value, true); remove => Track(ref touchDragOutside, value, false); }
		public event EventHandler ValueChanged { add => Track(ref valueChanged, value, true); remove => Track(ref valueChanged, value, false); }
		public event EventHandler EditingChanged { add => Track(ref editingChanged, value, true); remove => Track(ref editingChanged, value, false); }
		public event EventHandler EditingDidBegin { add => Track(ref editingDidBegin, value, true); remove => Track(ref editingDidBegin, value, false); }
		public event EventHandler EditingDidEnd { add => Track(ref editingDidEnd, value, true); remove => Track(ref editingDidEnd, value, false); }
		public event EventHandler PrimaryActionTriggered { add => Track(ref primaryActionTriggered, value, true); remove => Track(ref primaryActionTriggered, value, false); }

		/// <summary>Sends the events of the given kinds to their handlers, as a touch or an edit does on the device.</summary>
		public virtual void SendActionForControlEvents(UIControlEvent events)
		{
			void Raise(UIControlEvent e, EventHandler h)
			{
				if ((events & e) != 0)
					h?.Invoke(this, EventArgs.Empty);
			}
			// Kinds that have no handler field here, such as TouchDownRepeat, TouchDragInside,
			// TouchDragEnter and EditingDidEndOnExit, reach nothing, though Xamarin's UIControl
			// has events for them.
			Raise(UIControlEvent.TouchDown, touchDown);
			Raise(UIControlEvent.TouchDragExit, touchDragExit);
			Raise(UIControlEvent.TouchDragOutside, touchDragOutside);
			Raise(UIControlEvent.TouchUpInside, touchUpInside);
			Raise(UIControlEvent.TouchUpOutside, touchUpOutside);
			Raise(UIControlEvent.TouchCancel, touchCancel);
			Raise(UIControlEvent.EditingDidBegin, editingDidBegin);
			Raise(UIControlEvent.EditingChanged, editingChanged);
			Raise(UIControlEvent.EditingDidEnd, editingDidEnd);
			Raise(UIControlEvent.ValueChanged, valueChanged);
			Raise(UIControlEvent.PrimaryActionTriggered, primaryActionTriggered);
		}
	}

	[Flags]
	public enum UIControlEvent : ulong
	{
		TouchDown = 1, TouchDownRepeat = 2, TouchDragInside = 4, TouchDragOutside = 8, TouchDragEnter = 16, TouchDragExit = 32, TouchUpInside = 64, TouchUpOutside = 128, TouchCancel = 256,
		ValueChanged = 4096, PrimaryActionTriggered = 8192, EditingDidBegin = 65536, EditingChanged = 131072, EditingDidEnd = 262144, EditingDidEndOnExit = 524288,
	}

	[Register("UILabel", true)]
	public class UILabel : UIView
	{
		public UILabel() { }
		public UILabel(CGRect frame) : base(frame) { }

		public virtual string Text { get => AttributedText?.Value ?? text; set { text = value; AttributedText = null; } }
		string text;
		public virtual NSAttributedString AttributedText { get; set; }
		public virtual UIFont Font { get; set; } = UIFont.SystemFontOfSize(17);
		public virtual UIColor TextColor { get; set; } = UIColor.Black;
		public virtual UITextAlignment TextAlignment { get; set; }
		public virtual UILineBreakMode LineBreakMode { get; set; } = UILineBreakMode.TailTruncation;
		public virtual nint Lines { get; set; } = 1;
	}

	[Register("UIButton", true)]
	public class UIButton : UIControl
	{
		readonly Dictionary<UIControlState, string> titles = new Dictionary<UIControlState, string>();
		readonly Dictionary<UIControlState, UIImage> images = new Dictionary<UIControlState, UIImage>();
		readonly Dictionary<UIControlState, UIColor> titleColors = new Dictionary<UIControlState, UIColor>();

		public UIButton() { }
		public UIButton(CGRect frame) : base(frame) { }
		public UIButton(UIButtonType type) { ButtonType = type; }

		public UIButtonType ButtonType { get; }
		public UILabel TitleLabel { get; } = new UILabel();
		public virtual UIEdgeInsets ContentEdgeInsets { get; set; }

		/// <summary>The image of the normal state (bar items read it as the button's image).</summary>
		public UIImage Image => ImageForState(UIControlState.Normal);

		public void SetTitle(string title, UIControlState forState)
		{
			titles[forState] = title;
			// The label gets a title only here, for the state at this moment; a later change of
			// Selected, Highlighted or Enabled leaves it as it was, whereas UIKit swaps the title
			// with the state.
			TitleLabel.Text = Title(State);
		}

		public string Title(UIControlState state) => titles.TryGetValue(state, out var t) ? t : titles.GetValueOrDefault(UIControlState.Normal);

		public void SetImage(UIImage image, UIControlState forState) => images[forState] = image;

		public UIImage ImageForState(UIControlState state) => images.TryGetValue(state, out var i) ? i : images.GetValueOrDefault(UIControlState.Normal);

		public void SetTitleColor(UIColor color, UIControlState forState) => titleColors[forState] = color;

		public UIColor TitleColor(UIControlState state) => titleColors.TryGetValue(state, out var c) ? c : titleColors.GetValueOrDefault(UIControlState.Normal);
	}

	public enum UIButtonType : long { Custom, System, DetailDisclosure, InfoLight, InfoDark, ContactAdd, Close = 7 }

	[Register("UIImageView", true)]
	public class UIImageView : UIView
	{
		public UIImageView() { }
		public UIImageView(UIImage image) { Image = image; }
		public UIImageView(CGRect frame) : base(frame) { }

		public virtual UIImage Image { get; set; }
	}

	public enum UIViewContentMode : long { ScaleToFill, ScaleAspectFit, ScaleAspectFill, Redraw, Center, Top, Bottom, Left, Right }

	/// <summary>What UITextField and UITextView share: the text, its traits and the keyboard settings.</summary>
	public interface IUITextInputTraits
	{
		UITextAutocapitalizationType AutocapitalizationType { get; set; }
		UITextAutocorrectionType AutocorrectionType { get; set; }
		UITextSpellCheckingType SpellCheckingType { get; set; }
		UIKeyboardType KeyboardType { get; set; }
		UIReturnKeyType ReturnKeyType { get; set; }
		bool SecureTextEntry { get; set; }
	}

	[Register("UITextField", true)]
	public class UITextField : UIControl, IUITextInputTraits
	{
		string text = string.Empty;

		public UITextField() { }
		public UITextField(CGRect frame) : base(frame) { }
		public UITextField(NSCoder coder) : base(coder) { }
		protected UITextField(NSObjectFlag t) : base(t) { }
		protected internal UITextField(IntPtr handle) : base(handle) { }

		/// <summary>The text; setting it (as code does) raises no event, as on the device.</summary>
		public virtual string Text { get => text; set => text = value ?? string.Empty; }
		/// <summary>
		/// Reading gives a new attributed string of the plain text, so attributes set through it
		/// are lost; UIKit keeps them.
		/// </summary>
		public virtual NSAttributedString AttributedText { get => new NSAttributedString(text); set => text = value?.Value ?? string.Empty; }
		public virtual string Placeholder { get; set; }
		public virtual NSAttributedString AttributedPlaceholder { get => Placeholder == null ? null : new NSAttributedString(Placeholder); set => Placeholder = value?.Value; }
		public virtual UIFont Font { get; set; } = UIFont.SystemFontOfSize(17);
		public virtual UIColor TextColor { get; set; } = UIColor.Black;
		public virtual UITextAlignment TextAlignment { get; set; }
		public virtual UITextAutocapitalizationType AutocapitalizationType { get; set; } = UITextAutocapitalizationType.Sentences;
		public virtual UITextAutocorrectionType AutocorrectionType { get; set; }
		public virtual UITextSpellCheckingType SpellCheckingType { get; set; }
		public virtual UIKeyboardType KeyboardType { get; set; }
		public virtual UIReturnKeyType ReturnKeyType { get; set; }
		public virtual bool SecureTextEntry { get; set; }
		public virtual UIView InputAccessoryView { get; set; }
		public virtual UIView InputView { get; set; }
		public virtual UITextInputAssistantItem InputAssistantItem { get; } = new UITextInputAssistantItem();
		public override bool CanBecomeFirstResponder => Enabled;

		/// <summary>
		/// BecomeFirstResponder and ResignFirstResponder raise neither event here, unlike
		/// UITextView below; on the device a text field sends EditingDidBegin and EditingDidEnd as
		/// editing starts and stops.
		/// </summary>
		public event EventHandler Started { add => EditingDidBegin += value; remove => EditingDidBegin -= value; }
		public event EventHandler Ended { add => EditingDidEnd += value; remove => EditingDidEnd -= value; }
	}

	public delegate bool UITextFieldChange(UITextField textField, NSRange range, string replacementString);

	public enum UITextBorderStyle : long { None, Line, Bezel, RoundedRect }

	public enum UITextFieldViewMode : long { Never, WhileEditing, UnlessEditing, Always }

	[Register("UIScrollView", true)]
	public class UIScrollView : UIView
	{
		public UIScrollView() { }
		public UIScrollView(CGRect frame) : base(frame) { }

		/// <summary>
		/// Setting this property raises no Scrolled event, only SetContentOffset does; on the
		/// device any change of the offset is reported as a scroll.
		/// </summary>
		public virtual CGPoint ContentOffset { get; set; }
		public virtual UIEdgeInsets ContentInset { get; set; }
		public virtual UIEdgeInsets ScrollIndicatorInsets { get; set; }
		public virtual bool ScrollEnabled { get; set; } = true;
		public virtual bool BouncesZoom { get; set; } = true;
		public event EventHandler Scrolled;

		public virtual void SetContentOffset(CGPoint contentOffset, bool animated)
		{
			ContentOffset = contentOffset;
			Scrolled?.Invoke(this, EventArgs.Empty);
		}
	}

	[Register("UITextView", true)]
	public class UITextView : UIScrollView, IUITextInputTraits
	{
		string text = string.Empty;

		public UITextView() { }
		public UITextView(CGRect frame) : base(frame) { }

		public virtual string Text { get => text; set => text = value ?? string.Empty; }
		public virtual NSAttributedString AttributedText { get => new NSAttributedString(text); set => text = value?.Value ?? string.Empty; }
		public virtual UIFont Font { get; set; } = UIFont.SystemFontOfSize(12);
		public virtual UIColor TextColor { get; set; } = UIColor.Black;
		public virtual UITextAlignment TextAlignment { get; set; }
		public virtual UIEdgeInsets TextContainerInset { get; set; } = new UIEdgeInsets(8, 0, 8, 0);
		public virtual bool Editable { get; set; } = true;
		public virtual bool Selectable { get; set; } = true;
		public virtual UITextAutocapitalizationType AutocapitalizationType { get; set; } = UITextAutocapitalizationType.Sentences;
		public virtual UITextAutocorrectionType AutocorrectionType { get; set; }
		public virtual UITextSpellCheckingType SpellCheckingType { get; set; }
		public virtual UIKeyboardType KeyboardType { get; set; }
		public virtual UIReturnKeyType ReturnKeyType { get; set; }
		public virtual bool SecureTextEntry { get; set; }
		public virtual UIView InputAccessoryView { get; set; }
		public virtual UIView InputView { get; set; }
		public virtual UITextInputAssistantItem InputAssistantItem { get; } = new UITextInputAssistantItem();
		public override bool CanBecomeFirstResponder => Editable;

		public event EventHandler Started;
		public event EventHandler Ended;
		public event EventHandler Changed;

		public override bool BecomeFirstResponder()
		{
			var r = base.BecomeFirstResponder();
			Started?.Invoke(this, EventArgs.Empty);
			return r;
		}

		public override bool ResignFirstResponder()
		{
			var was = IsFirstResponder;
			var r = base.ResignFirstResponder();
			if (was)
				Ended?.Invoke(this, EventArgs.Empty);
			return r;
		}

		internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
	}

	[Register("UISlider", true)]
	public class UISlider : UIControl
	{
		readonly Dictionary<UIControlState, UIImage> thumbImages = new Dictionary<UIControlState, UIImage>();

		public UISlider() { }
		public UISlider(CGRect frame) : base(frame) { }

		/// <summary>
		/// The setter stores any number unclamped; only SetValue limits it to the MinValue to
		/// MaxValue range, whereas UIKit clamps in both.
		/// </summary>
		public virtual float Value { get; set; }
		public virtual float MinValue { get; set; }
		public virtual float MaxValue { get; set; } = 1;
		public virtual UIColor MinimumTrackTintColor { get; set; }
		public virtual UIColor MaximumTrackTintColor { get; set; }
		public virtual UIColor ThumbTintColor { get; set; }

		public virtual void SetValue(float value, bool animated) => Value = Math.Min(Math.Max(value, MinValue), MaxValue);

		public virtual void SetThumbImage(UIImage image, UIControlState forState) => thumbImages[forState] = image;


	}

	[Register("UISwitch", true)]
	public class UISwitch : UIControl
	{
		public UISwitch() { }
		public UISwitch(CGRect frame) : base(frame) { }

		public virtual bool On { get; set; }
		public virtual UIColor OnTintColor { get; set; }
		public virtual UIColor ThumbTintColor { get; set; }

		public virtual void SetState(bool newState, bool animated) => On = newState;
	}

	[Register("UIPickerView", true)]
	public class UIPickerView : UIView
	{
		readonly Dictionary<nint, nint> selected = new Dictionary<nint, nint>();

		public UIPickerView() { }
		public UIPickerView(CGRect frame) : base(frame) { }

		public virtual void Select(nint row, nint component, bool animated) => selected[component] = row;


	}

	[Register("UIToolbar", true)]
	public class UIToolbar : UIView
	{
		public UIToolbar() { }
		public UIToolbar(CGRect frame) : base(frame) { }

		public virtual UIBarButtonItem[] Items { get; set; }
		public virtual UIColor BarTintColor { get; set; }
		public virtual bool Translucent { get; set; } = true;

	}

	public enum UIBarStyle : long { Default, Black, BlackTranslucent = 2 }

	[Register("UIBarItem", true)]
	public class UIBarItem : NSObject
	{
		readonly Dictionary<UIControlState, UITextAttributes> titleAttributes = new Dictionary<UIControlState, UITextAttributes>();

		public virtual string Title { get; set; }
		public virtual UIImage Image { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual string AccessibilityLabel { get; set; }
		public virtual string AccessibilityIdentifier { get; set; }

		public void SetTitleTextAttributes(UITextAttributes attributes, UIControlState state) => titleAttributes[state] = attributes;

		public UITextAttributes GetTitleTextAttributes(UIControlState state) => titleAttributes.GetValueOrDefault(state);
	}

	[Register("UIBarButtonItem", true)]
	public class UIBarButtonItem : UIBarItem
	{
		public UIBarButtonItem() { }

		public UIBarButtonItem(UIBarButtonSystemItem systemItem) { SystemItem = systemItem; }

		public UIBarButtonItem(UIBarButtonSystemItem systemItem, EventHandler handler) : this(systemItem) { Clicked += handler; }

		public UIBarButtonItem(UIImage image, UIBarButtonItemStyle style, EventHandler handler)
		{
			Image = image;
			Style = style;
			Clicked += handler;
		}

		public UIBarButtonItem(string title, UIBarButtonItemStyle style, EventHandler handler)
		{
			Title = title;
			Style = style;
			Clicked += handler;
		}

		public UIBarButtonItem(UIView customView) { CustomView = customView; }

		public UIBarButtonSystemItem? SystemItem { get; }
		public virtual UIBarButtonItemStyle Style { get; set; }
		public virtual UIView CustomView { get; set; }
		public virtual nfloat Width { get; set; }
		public virtual UIColor TintColor { get; set; }

		public event EventHandler Clicked;

		/// <summary>Presses the item, as a tap does on the device.</summary>
		public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
	}

	[Register("UIBarButtonItemGroup", true)]
	public class UIBarButtonItemGroup : NSObject
	{
		public UIBarButtonItemGroup() { BarButtonItems = Array.Empty<UIBarButtonItem>(); }

		public UIBarButtonItemGroup(UIBarButtonItem[] barButtonItems, UIBarButtonItem representativeItem)
		{
			BarButtonItems = barButtonItems;
			RepresentativeItem = representativeItem;
		}

		public UIBarButtonItem[] BarButtonItems { get; set; }
		public UIBarButtonItem RepresentativeItem { get; set; }
	}

	[Register("UITextInputAssistantItem", true)]
	public class UITextInputAssistantItem : NSObject
	{
		public UIBarButtonItemGroup[] LeadingBarButtonGroups { get; set; } = Array.Empty<UIBarButtonItemGroup>();
		public UIBarButtonItemGroup[] TrailingBarButtonGroups { get; set; } = Array.Empty<UIBarButtonItemGroup>();
	}

	[Register("UITabBarItem", true)]
	public class UITabBarItem : UIBarItem
	{
		public UITabBarItem() { }
		public UITabBarItem(string title, UIImage image, UIImage selectedImage) { Title = title; Image = image; SelectedImage = selectedImage; }

		public virtual UIImage SelectedImage { get; set; }
		public virtual UIColor BadgeColor { get; set; }
		public virtual UIOffset TitlePositionAdjustment { get; set; }
		/// <summary>The text of the item's badge; an empty text shows a dot, null no badge.</summary>
		public virtual string BadgeValue { get; set; }
	}

	[Register("UITabBar", true)]
	public class UITabBar : UIView
	{
		public virtual UITabBarItem[] Items { get; set; } = Array.Empty<UITabBarItem>();
		public virtual UITabBarItem SelectedItem { get; set; }
		public virtual UIColor BarTintColor { get; set; }
		public virtual UIColor UnselectedItemTintColor { get; set; }
		public virtual UIImage ShadowImage { get; set; }
		public virtual UIImage BackgroundImage { get; set; }
		public virtual bool Translucent { get; set; } = true;
	}

	[Register("UINavigationBar", true)]
	public class UINavigationBar : UIView
	{
		public virtual UIColor BarTintColor { get; set; }
		public virtual bool Translucent { get; set; } = true;
		public virtual UIImage ShadowImage { get; set; }
	}

	[Register("UITableView", true)]
	public class UITableView : UIScrollView
	{
		public UITableView() { }
		public UITableView(CGRect frame) : base(frame) { }

		public static new UIAppearance Appearance { get; } = new UIAppearance();

		public virtual UIView TableFooterView { get; set; }
		public virtual UIColor SeparatorColor { get; set; }
		public virtual UITableViewCellSeparatorStyle SeparatorStyle { get; set; }
		public virtual nfloat RowHeight { get; set; } = 44;
		/// <summary>
		/// Does nothing here; UIKit asks the data source for the rows again.
		/// </summary>
		public virtual void ReloadData() { }
	}

	public enum UITableViewCellSeparatorStyle : long { None, SingleLine, SingleLineEtched }

	[Register("UICollectionViewLayout", true)]
	public class UICollectionViewLayout : NSObject
	{
	}

	[Register("UICollectionViewFlowLayout", true)]
	public class UICollectionViewFlowLayout : UICollectionViewLayout
	{
		public static readonly CGSize AutomaticSize = new CGSize(double.MaxValue, double.MaxValue);

		public virtual CGSize EstimatedItemSize { get; set; }
		public virtual nfloat MinimumInteritemSpacing { get; set; } = 10;
	}

	public enum UICollectionViewScrollDirection : long { Vertical, Horizontal }

	/// <summary>The delegate of a scroll view: told when the content offset changes.</summary>
	[Register("UIScrollViewDelegate", false)]
	[Model]
	public class UIScrollViewDelegate : NSObject
	{
		public virtual void Scrolled(UIScrollView scrollView) { }
	}

	[Register("UICollectionViewDelegate", false)]
	[Model]
	public class UICollectionViewDelegate : UIScrollViewDelegate { }

	[Register("UICollectionView", true)]
	public class UICollectionView : UIScrollView
	{
		UICollectionViewDelegate @delegate;

		public UICollectionView(CGRect frame, UICollectionViewLayout layout) : base(frame) { CollectionViewLayout = layout; }

		public virtual UICollectionViewLayout CollectionViewLayout { get; set; }

		/// <summary>The delegate, told through Scrolled when the content offset changes.</summary>
		public virtual UICollectionViewDelegate Delegate
		{
			get => @delegate;
			set => @delegate = value;
		}

		public override void SetContentOffset(CGPoint contentOffset, bool animated)
		{
			base.SetContentOffset(contentOffset, animated);
			@delegate?.Scrolled(this);
		}

		public virtual void ReloadData() { }
	}
}
