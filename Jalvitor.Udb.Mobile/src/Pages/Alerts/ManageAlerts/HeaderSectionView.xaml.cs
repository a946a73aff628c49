/*
 * Header block for the manage-alerts pages: a title, a subtitle and an account chooser. Every
 * property is write-only and pushes its value straight into a named control. The two bindable
 * properties forward bound changes to the matching setters, so only the command and the account
 * can be bound.
 */
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class HeaderSectionView : ContentView
	{
		public HeaderSectionView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The chooser's command and account as the alert pages bind them, each handed to its
		/// property below.
		/// </summary>
		public static readonly BindableProperty OpenAccountSheetCommandProperty = BindableProperty.Create(nameof(OpenAccountSheetCommand), typeof(ICommand), typeof(HeaderSectionView),
			propertyChanged: (view, oldValue, newValue) => ((HeaderSectionView)view).OpenAccountSheetCommand = (ICommand)newValue);

		/// <summary>
		/// Bound account changes go through the SelectedAccount setter, so binding a null account
		/// clears the chooser's text.
		/// </summary>
		public static readonly BindableProperty SelectedAccountProperty = BindableProperty.Create(nameof(SelectedAccount), typeof(BankAccount), typeof(HeaderSectionView),
			propertyChanged: (view, oldValue, newValue) => ((HeaderSectionView)view).SelectedAccount = (BankAccount)newValue);

		/// <summary>
		/// These setters have no BindableProperty, so XAML can only set them to literal values, not
		/// bind them.
		/// </summary>
		public string Title
		{
			set { TitleLabel.Text = value; }
		}

		public string TitleAutomationId
		{
			set { TitleLabel.AutomationId = value; }
		}

		public string SubTitle
		{
			set { SubTitleLabel.Text = value; }
		}

		public string SubTitleAutomationId
		{
			set { SubTitleLabel.AutomationId = value; }
		}

		public bool SelectAccountVisibility
		{
			set { SelectAccount.IsVisible = value; }
		}

		public ICommand OpenAccountSheetCommand
		{
			set { SelectAccount.Command = value; }
		}

		public BankAccount SelectedAccount
		{
			// A null or default account leaves the chooser without text. Any other account is
			// shown through RestPostMethodsHelper.FormattedAccountName.
			set { SelectAccount.Text = !ValueExtensions.IsNullOrDefault(value) ? RestPostMethodsHelper.FormattedAccountName(value) : null; }
		}
	}
}
