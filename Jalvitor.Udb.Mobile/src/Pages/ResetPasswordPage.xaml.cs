/*
 * Full-screen page whose code-behind only loads its XAML-defined layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages;

public sealed partial class ResetPasswordPage : FullScreenBaseContentPage
{
    public ResetPasswordPage()
    {
        InitializeComponent();
    }
}
