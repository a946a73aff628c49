using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The answers of the large purchase question, by the options' names.</summary>
    public enum LargePurchaseType
    {
        [Description("Yes")]
        Yes,

        [Description("No")]
        No
    }
}
