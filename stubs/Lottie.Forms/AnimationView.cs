// Stand-in for the Lottie.Forms AnimationView (package not served here): only the members this app calls.
// It draws nothing: a playing animation that does not loop finishes on the next main-thread turn.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Lottie.Forms
{
    /// <summary>
    /// A view that plays a Lottie animation. Setting IsPlaying to true while IsAnimationEnabled
    /// starts it; unless Loop is set it then finishes, which clears IsPlaying, raises
    /// OnFinishedAnimation and runs OnFinishedCommand with its parameter.
    /// </summary>
    public class AnimationView : View
    {
        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(nameof(Animation), typeof(object), typeof(AnimationView));

        public static readonly BindableProperty SceneNameProperty =
            BindableProperty.Create(nameof(SceneName), typeof(string), typeof(AnimationView));

        public static readonly BindableProperty IsAnimationEnabledProperty =
            BindableProperty.Create(nameof(IsAnimationEnabled), typeof(bool), typeof(AnimationView), true,
                propertyChanged: (bindable, oldValue, newValue) => ((AnimationView)bindable).StartIfPlaying());

        public static readonly BindableProperty IsPlayingProperty =
            BindableProperty.Create(nameof(IsPlaying), typeof(bool), typeof(AnimationView), false,
                propertyChanged: (bindable, oldValue, newValue) => ((AnimationView)bindable).StartIfPlaying());

        public static readonly BindableProperty LoopProperty =
            BindableProperty.Create(nameof(Loop), typeof(bool), typeof(AnimationView), false);

        public static readonly BindableProperty OnFinishedCommandProperty =
            BindableProperty.Create(nameof(OnFinishedCommand), typeof(ICommand), typeof(AnimationView));

        public static readonly BindableProperty OnFinishedCommandParameterProperty =
            BindableProperty.Create(nameof(OnFinishedCommandParameter), typeof(object), typeof(AnimationView));

        int _run;

        public event EventHandler OnFinishedAnimation;

        /// <summary>
        /// The animation to play, such as the name of a bundled JSON file.
        /// </summary>
        public object Animation
        {
            get => GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        /// <summary>
        /// The name of the bundled animation scene to play.
        /// </summary>
        public string SceneName
        {
            get => (string)GetValue(SceneNameProperty);
            set => SetValue(SceneNameProperty, value);
        }

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        public bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            set => SetValue(IsPlayingProperty, value);
        }

        public bool Loop
        {
            get => (bool)GetValue(LoopProperty);
            set => SetValue(LoopProperty, value);
        }

        public ICommand OnFinishedCommand
        {
            get => (ICommand)GetValue(OnFinishedCommandProperty);
            set => SetValue(OnFinishedCommandProperty, value);
        }

        public object OnFinishedCommandParameter
        {
            get => GetValue(OnFinishedCommandParameterProperty);
            set => SetValue(OnFinishedCommandParameterProperty, value);
        }

        void StartIfPlaying()
        {
            if (!IsPlaying || !IsAnimationEnabled || Loop)
                return;

            var run = ++_run;
            Device.BeginInvokeOnMainThread(() =>
            {
                // A stop, or a newer start, since this run began means it does not finish.
                if (run != _run || !IsPlaying)
                    return;
                Finish();
            });
        }

        void Finish()
        {
            IsPlaying = false;
            OnFinishedAnimation?.Invoke(this, EventArgs.Empty);
            var command = OnFinishedCommand;
            var parameter = OnFinishedCommandParameter;
            if (command?.CanExecute(parameter) ?? false)
                command.Execute(parameter);
        }
    }
}
