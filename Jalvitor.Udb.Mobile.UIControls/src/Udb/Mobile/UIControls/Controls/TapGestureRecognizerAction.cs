using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Lets a tap recognizer run an action on each tap beside its command (a cell's selection: the
    /// highlight, then the item handed on); a new action takes the place of the last.
    /// </summary>
    public static class TapGestureRecognizerAction
    {
        private static readonly BindableProperty ActionProperty = BindableProperty.CreateAttached("Action", typeof(Action), typeof(TapGestureRecognizerAction), null);

        extension(TapGestureRecognizer recognizer)
        {
            public Action Action
            {
                get => (Action)recognizer.GetValue(ActionProperty);
                set
                {
                    if (recognizer.Action == null)
                        recognizer.Tapped += (sender, e) => ((TapGestureRecognizer)sender).Action?.Invoke();
                    recognizer.SetValue(ActionProperty, value);
                }
            }
        }
    }
}
