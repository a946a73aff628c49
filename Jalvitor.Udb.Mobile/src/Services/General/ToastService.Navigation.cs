namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class ToastService
    {
        /// <summary>
        /// The toast is a popup the service makes itself (ToastDialog): it has no Shell route and
        /// no view model to map, so Init's two steps have nothing to register.
        /// </summary>
        partial void InitNavigations();

        partial void InitRegisterViewModelMappings();
    }
}
