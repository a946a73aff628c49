/*
 * Template choices numbered 1 to 5, so an unset field's 0 names none.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan.IAV
{
    public enum ConfirmAccountTypeTemplate
    {
        CheckBox = 1,
        RadioButton = 2,
        NeedsMoreInformation = 3,
        RadioButtonIneligible = 4,
        PendingVerification = 5
    }    
}
