namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class SelectorDialogService
    {
        /// <summary>
        /// No page of the app shows the selector dialog's view model yet, so Init's two steps have
        /// no route and no view model mapping to register.
        /// </summary>
        partial void InitNavigations();

        partial void InitRegisterViewModelMappings();
    }
}
