/*
 * Security question answers plus the user name they belong to.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbSecurityQuestionResponseViewModel : UdbQuestionRequestViewModel
{
    public string Username { get; set; }
}
