using System;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The in-app security question (ViewNames.InAppSecurityQuestionView): the question, the answer
    /// (each change runs the view model's ChangeTextCommand), continue and back to sign-in.
    /// </summary>
    public partial class YourSecurityQuestionPage : FullScreenBaseContentPage
    {
        public YourSecurityQuestionPage()
        {
            InitializeComponent();
        }

        void OnAnswerChanged(object sender, TextChangedEventArgs e)
            => (BindingContext as YourSecurityQuestionViewModel)?.ChangeTextCommand?.Execute(null);
    }
}
