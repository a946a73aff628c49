namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class FullScreenModalService
    {
        /// <summary>
        /// The full screen modal page takes its view model from the navigation data it is opened with
        /// (FullScreenModalPage), so it has no Shell route and no view model to map: Init's two steps
        /// have nothing to register.
        /// </summary>
        partial void InitNavigations();

        partial void InitRegisterViewModelMappings();
    }
}
