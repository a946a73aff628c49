namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IProgressDialogService
    {
        void Init();
    }
}
