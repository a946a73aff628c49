using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Validations;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// The input as the wire recipient form builds it: from a value and its rule.
/// </summary>
public partial class InputValidatableObservableModel<T>
{
    public InputValidatableObservableModel(ValidatableObject<T> validatable) : this(validatable.Value, true)
    {
        if (validatable.Validator != null)
            _validationRuleList.Add(validatable.Validator);
    }

    /// <summary>The input's one rule; setting it replaces the rules it had.</summary>
    public IValidationRule<T> Validator
    {
        get => Validations.Count > 0 ? Validations[0] : null;
        set => ValidationRuleList = value == null ? new List<IValidationRule<T>>() : new List<IValidationRule<T>> { value };
    }
}
