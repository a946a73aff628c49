// Stands in for Xamarin.iOS's CoreAnimation: layers that hold their geometry, colours and sublayers, and
// CADisplayLink, which calls back on the main run loop at the display rate. Nothing is drawn.
using System;
using System.Collections.Generic;
using CoreGraphics;
using Foundation;

namespace CoreAnimation
{
	[Register("CALayer", true)]
	public class CALayer : NSObject
	{
		readonly List<CALayer> sublayers = new List<CALayer>();

		public virtual CGRect Frame { get; set; }
		public virtual CGRect Bounds { get => new CGRect(0, 0, Frame.Width, Frame.Height); set => Frame = new CGRect(Frame.X, Frame.Y, value.Width, value.Height); }
		public CGPoint AnchorPoint { get; set; } = new CGPoint(0.5, 0.5);
		public CGPoint Position { get; set; }
		public nfloat CornerRadius { get; set; }
		public nfloat BorderWidth { get; set; }
		public CGColor BorderColor { get; set; }
		public CGColor BackgroundColor { get; set; }
		public CGColor ShadowColor { get; set; }
		public CGSize ShadowOffset { get; set; } = new CGSize(0, -3);
		public float ShadowOpacity { get; set; }
		public nfloat ShadowRadius { get; set; } = 3;
		public CGPath ShadowPath { get; set; }
		public bool MasksToBounds { get; set; }
		public float Opacity { get; set; } = 1;
		public bool Hidden { get; set; }
		public CALayer Mask { get; set; }
		public CALayer SuperLayer { get; private set; }
		public string Name { get; set; }

		/// <summary>The sublayers, or null when there are none (as on the device).</summary>
		public CALayer[] Sublayers => sublayers.Count == 0 ? null : sublayers.ToArray();

		public void AddSublayer(CALayer layer) => InsertSublayer(layer, sublayers.Count);

		public void InsertSublayer(CALayer layer, int index)
		{
			layer.RemoveFromSuperLayer();
			sublayers.Insert(Math.Min(Math.Max(index, 0), sublayers.Count), layer);
			layer.SuperLayer = this;
		}


		public void RemoveFromSuperLayer()
		{
			SuperLayer?.sublayers.Remove(this);
			SuperLayer = null;
		}

		public void SetNeedsDisplay() { }
		public void SetNeedsLayout() { }
	}

	[Register("CAShapeLayer", true)]
	public class CAShapeLayer : CALayer
	{
		public CGPath Path { get; set; }
		public CGColor FillColor { get; set; }
		public CGColor StrokeColor { get; set; }
		public nfloat LineWidth { get; set; } = 1;
	}

	[Register("CAGradientLayer", true)]
	public class CAGradientLayer : CALayer
	{
		public CGColor[] Colors { get; set; }
		public NSNumber[] Locations { get; set; }
		public CGPoint StartPoint { get; set; } = new CGPoint(0.5, 0);
		public CGPoint EndPoint { get; set; } = new CGPoint(0.5, 1);
	}

	/// <summary>Calls its action at the display rate (60 times a second) on the run loop it is added to, until invalidated.</summary>
	[Register("CADisplayLink", true)]
	public class CADisplayLink : NSObject
	{
		readonly Action action;
		NSTimer timer;

		CADisplayLink(Action action) { this.action = action; }

		public static CADisplayLink Create(Action action) => new CADisplayLink(action ?? throw new ArgumentNullException(nameof(action)));

		public bool Paused { get; set; }

		public double Timestamp { get; private set; }

		public void AddToRunLoop(NSRunLoop runloop, NSString mode)
		{
			// This stub fires from a repeating NSTimer every sixtieth of a second, while the real
			// display link follows the screen's refresh.
			timer ??= NSTimer.CreateRepeatingTimer(1.0 / 60, _ =>
			{
				if (Paused)
					return;
				Timestamp = NSDate.Now.SecondsSinceReferenceDate;
				action();
			});
			runloop.AddTimer(timer, mode);
		}

		/// <summary>
		/// The mode argument is ignored here, and the timer always joins the default mode;
		/// Xamarin.iOS adds the link in the mode given.
		/// </summary>
		public void AddToRunLoop(NSRunLoop runloop, NSRunLoopMode mode) => AddToRunLoop(runloop, NSRunLoop.NSDefaultRunLoopMode);

		public void Invalidate() => timer?.Invalidate();
	}
}
