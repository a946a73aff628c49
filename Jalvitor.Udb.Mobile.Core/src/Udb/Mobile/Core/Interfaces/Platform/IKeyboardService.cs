using System;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    public interface IKeyboardService
    {
        /// <summary>
        /// Height and visibility can be polled here, or followed through KeyboardChanged with its
        /// KeyboardEventArgs.
        /// </summary>
        double KeyboardHeight { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        bool IsKeyboardVisible { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        event EventHandler<KeyboardEventArgs> KeyboardChanged;
        /// <summary>
        /// Whether KeyboardChanged is raised (a screen turns it on while it shows).
        /// </summary>
        bool IsEnabled { get; set; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void HideKeyboard();
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowKeyboard();

        /// <summary>Hides the keyboard (the SSN step's form, before it goes on).</summary>
        System.Threading.Tasks.Task HideKeyBoardAsync()
        {
            HideKeyboard();
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
