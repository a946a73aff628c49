using System.ComponentModel;

namespace Jalvitor.Udb.Models.Documents.Enums
{
  /// <summary>
  /// This enumerator is used for Selecting the type error message to display
  /// </summary>
  public enum SblocErrorMessagesType
  {
    /// <summary>
    /// Description holds the user-facing text; GenericError is 0 and so the default.
    /// </summary>
    [Description("Oops! Something went wrong. Please Try Again later")]
    GenericError,
    [Description("The application already exists, Please review your data")]
    DuplicatedApplication,
  }
}
