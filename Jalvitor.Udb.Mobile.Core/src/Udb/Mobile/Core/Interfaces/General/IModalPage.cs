namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A page that asks for a value over the current one (the add-payee nickname and memo screens):
    /// it is the page, and its binding context takes the value it edits.
    /// </summary>
    public interface IModalPage
    {
        Xamarin.Forms.Page Page { get; }
    }
}
