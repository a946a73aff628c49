/*
 * Fixes the generic validatable input to string values, as a concrete type that adds no members of
 * its own.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

public sealed class InputValidatableObservableModelString : InputValidatableObservableModel<string>
{
    public InputValidatableObservableModelString()
    {
    }

    public InputValidatableObservableModelString(Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IValidationRule<string> validation) : base(validation)
    {
    }
}
