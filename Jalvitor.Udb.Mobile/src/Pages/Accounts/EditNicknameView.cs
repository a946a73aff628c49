using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Accounts
{
    /// <summary>
    /// The nickname editor of the account filters (named by the rename screen, which goes back past
    /// the details pages when it is on show); no screen of the tree opens it.
    /// </summary>
    public sealed class EditNicknameView : ContentPage
    {
    }
}
