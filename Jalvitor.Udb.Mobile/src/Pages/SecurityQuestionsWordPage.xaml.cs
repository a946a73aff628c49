/*
 * Full-screen page that loads its XAML layout; its appearing and disappearing overrides only call
 * the base page.
 */
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages;

public sealed partial class SecurityQuestionsWordPage : FullScreenBaseContentPage
{
    public SecurityQuestionsWordPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing() => base.OnAppearing();

    protected override void OnDisappearing() => base.OnDisappearing();

    /// <summary>
    /// Unsubscribes itself from the sending view model once LoadingComplete is true, reacting only
    /// to notifications that name that property or carry an empty property name.
    /// </summary>
    private void SecurityQuestionWordViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if((e.PropertyName == nameof(SecurityQuestionsWordViewModel.LoadingComplete) || e.PropertyName == "")
            && ((SecurityQuestionsWordViewModel)sender).LoadingComplete == true)
        {
            ((SecurityQuestionsWordViewModel)sender).PropertyChanged -= SecurityQuestionWordViewModel_PropertyChanged;
        }
    }
}
