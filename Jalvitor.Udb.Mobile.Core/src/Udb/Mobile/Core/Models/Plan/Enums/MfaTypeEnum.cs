/*
 * Values count from 0, so an unset field reads Default.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Enums
{
    public enum MFATypeEnum
    {
        Default,
        SecurityQuestions,
        Code,
        Captcha
    }    
}
