namespace Jalvitor.Udb.Mobile.Core.Models.FileUploader
{
    /// <summary>
    /// What a file upload screen hands its error command when an upload fails; the error service
    /// shows the failure from it (IErrorService.HandleInternalError).
    /// </summary>
    public sealed class ErrorPageArguments
    {
    }
}
