using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// A custom check of one input and whether it last passed.
/// </summary>
public sealed class InputValidationHandler
{
    public Action CustomInputValidation { get; set; }
    public bool InputSuccessful { get; set; }
}
