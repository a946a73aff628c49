namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>The file the user chose in the attach a file sheet, kept for the screen.</summary>
        public Xamarin.Essentials.FileResult UserSelectedFile { get; private set; }

        /// <summary>Run by the attach a file sheet with the file chosen, before it closes.</summary>
        public virtual void OnUserFileSelected(Xamarin.Essentials.FileResult file) => UserSelectedFile = file;
    }
}
