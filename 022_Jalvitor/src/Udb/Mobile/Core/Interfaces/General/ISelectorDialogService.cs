namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ISelectorDialogService
    {
        void Init();

        /// <summary>
        /// Closes the selector dialog with the action the user chose.
        /// </summary>
        System.Threading.Tasks.Task ReturnDialogActionResult(Jalvitor.Udb.Mobile.Core.Models.DTOs.DialogModalPopupResult result);
    }
}
