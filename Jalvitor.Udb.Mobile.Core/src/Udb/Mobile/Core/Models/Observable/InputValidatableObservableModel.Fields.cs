using System;
using System.ComponentModel;
using System.Reactive.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// The input as the e-bill sign-in steps build it: a field of an id, its title, label style, mask,
/// keyboard and whether it is a password; its text (Content), its rule, and its changes observed.
/// </summary>
public partial class InputValidatableObservableModel<T>
{
    public InputValidatableObservableModel(IValidationRule<T> validation) : this() => Validations.Add(validation);

    /// <summary>A model that runs the action when its value changes (the wire amount screen's inputs).</summary>
    public InputValidatableObservableModel(Action<object> onValueChanged) : this() => OnValueChanged(onValueChanged);

    /// <summary>The value under the name the wire amount screen reads, and its text trimmed.</summary>
    public T value { get => InputValue; set => InputValue = value; }
    public string ValueTrimmed => Text?.Trim();

    public T Content { get => InputValue; set { InputValue = value; OnPropertyChanged(nameof(Content)); } }
    public string Id { get; set; }
    public string DataBindId { get; set; }
    public string ValidatingTitle { get; set; }
    public string Title { get; set; }
    public string Mask { get; set; }
    public Keyboard Keyboard { get; set; }
    public bool IsPassword { get; set; }
    public ObservableModel<LabelModel<string>> Label { get; set; }

    public IObservable<PropertyChangedEventArgs> WhenPropertyChanges()
        => System.Reactive.Linq.Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(handler => PropertyChanged += handler, handler => PropertyChanged -= handler)
            .Select(change => change.EventArgs);
}

/// <summary>A value a view observes.</summary>
public sealed class ObservableModel<T>
{
    public T Content { get; set; }
}

/// <summary>How a label is drawn: its font and size.</summary>
public sealed class LabelModel<T>
{
    public FontAttributes FontAttributes { get; set; }
    public string FontFamily { get; set; }
    public double Size { get; set; }
}

/// <summary>The app's fonts: the standard one is the platform's own.</summary>
public static class FontUtils
{
    public static readonly string StandardFont = Font.Default.FontFamily;
}

/// <summary>
/// The sign-in fields' rules: a value required, of an exact length, both at once.
/// </summary>
public static class Validators
{
    public static IValidationRule<string> Required() => new Rule(value => !string.IsNullOrWhiteSpace(value));

    public static IValidationRule<string> Compose(IValidationRule<string> required, IValidationRule<string> length)
        => new Rule(value => required.Check(value) && length.Check(value));

    public static class Lengths
    {
        public static IValidationRule<string> ExactLength(int length) => new Rule(value => value?.Length == length);
    }

    private sealed class Rule : IValidationRule<string>
    {
        private readonly Func<string, bool> _check;

        public Rule(Func<string, bool> check) => _check = check;

        public bool Check(string value) => _check(value);
    }
}

/// <summary>A command asked to tell its views again whether it can run.</summary>
public static class CommandCanExecuteExtensions
{
    public static void ChangeCanExecute(this System.Windows.Input.ICommand command) => (command as Command)?.ChangeCanExecute();
}
