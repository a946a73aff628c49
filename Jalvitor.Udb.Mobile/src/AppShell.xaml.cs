/*
 * The application's Shell. The constructor loads the XAML and hands the shell to the navigation
 * service's BindViewModel. LoadInitialPage then shows the login page and applies the default theme
 * when no theme is set. It also starts a content session if none exists, resets the submission
 * flags and adds iOS bottom padding. SetInitialPage later replaces the shell's current item with a
 * page chosen by its type.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2014/forms", "Jalvitor.Udb.Mobile")]
namespace Jalvitor.Udb.Mobile
{
    using Jalvitor.Udb.Mobile.GlobalVariables;
    using Jalvitor.Udb.Mobile.Models.Enrollment;
    using Jalvitor.Udb.Mobile.Utilities.Common;
    using Core.GlobalVariables;
    using Services.Common;
    using Utilities.Enumerations;
    using Utilities.Extensions;
    using Xamarin.Forms.Internals;
    using Views;
    using Pages;
    using WebServices.DataAccess.APIClient;
    using _GlobalVariables = GlobalVariables._GlobalVariables;
    public sealed partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();
            // Runs after InitializeComponent and before the initial page is chosen.
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
            LoadInitialPage();
        }

        private void LoadInitialPage()
        {
            CurrentItem = ShellHelper.GetShellItem(new LoginPage());
            if (string.IsNullOrEmpty(_GlobalVariables.Instance.Theme))
            {
                ThemeResource.Instance().SetCssThemeResource(TenantThemeNames.DEFAULT);
            }

            if (PublicData.Instance.contentManagementSystemSession == null)
                _ = ContentManagementSystemService.CreateSessionAsync(APIClient.BaseURL);

            // The flags stay as they are only when both are true; otherwise both are cleared. For
            // example, primary true and secondary false ends with both false.
            if (!CommonService.StatusesPagesSubmitted.SecondaryApplicant ||
                !CommonService.StatusesPagesSubmitted.PrimaryApplicant)
            {
                CommonService.StatusesPagesSubmitted.SecondaryApplicant = false;
                CommonService.StatusesPagesSubmitted.PrimaryApplicant = false;
            }

            if (Device.RuntimePlatform == Device.iOS)
            {
                // The 10-unit bottom padding is applied on iOS only.
                Padding = new Thickness(0, 0, 0, 10);
            }
        }

        public void CallOnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        public void SetInitialPage(Type _route)
        {
            // Only a type whose direct base type is ViewPage takes this branch. A type that
            // derives from ViewPage through an intermediate class goes to the else branch.
            if (_route.BaseType == typeof(ViewPage))
            {
                // Assigns through Shell.Current rather than this instance.
                Current.CurrentItem = new FlyoutItem
                {
                    FlyoutDisplayOptions = FlyoutDisplayOptions.AsSingleItem,
                    Items =
                    {
                        new ShellContent
                        {
                            // The DataTemplate creates the page from its type when the content is
                            // shown.
                            ContentTemplate = new DataTemplate(_route)
                        }
                    }
                };
            }
            else
            {
                Current.CurrentItem = ShellHelper.GetShellItem(_route);
            }
        }
    }
}
