// Stand-in for the Lottie iOS binding's AnimationView (package not served here): only the members this app calls.
// It draws nothing: a played animation that does not loop runs to its end on the next main-thread turn, then its
// completion is called with true (it ran to the end); a looping one never ends.
using System;
using CoreGraphics;
using Foundation;
using UIKit;

namespace Lottie.iOS
{
    public class AnimationView : UIView
    {
        public AnimationView(string animationName, CGRect frame) : base(frame)
        {
            AnimationName = animationName;
        }

        /// <summary>The animation of that name, sized to the view it is shown in.</summary>
        public static AnimationView FromName(string name, UIView container) =>
            new AnimationView(name, container?.Bounds ?? CGRect.Empty);

        public string AnimationName { get; }

        public nfloat AnimationSpeed { get; set; } = 1f;

        public bool Loop { get; set; }

        public bool AutoReverseAnimation { get; set; }

        /// <summary>The part of the animation that plays, from 0 (its start) to 1 (its end).</summary>
        public nfloat MinProgress { get; private set; }

        public nfloat MaxProgress { get; private set; } = 1f;

        public void SetMinAndMaxProgress(nfloat minProgress, nfloat maxProgress)
        {
            MinProgress = minProgress;
            MaxProgress = maxProgress;
        }

        public void Play(Action<bool> completion)
        {
            if (!Loop)
                BeginInvokeOnMainThread(() => completion?.Invoke(true));
        }
    }
}
