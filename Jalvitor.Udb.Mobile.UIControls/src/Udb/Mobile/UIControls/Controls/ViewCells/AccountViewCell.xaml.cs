/*
 * Code-behind for a grid row that shows one account: a nickname, a description taken from the
 * account type, a third text line, a formatted balance with a loading spinner, a bank or custom
 * left icon, and a type icon. Most members are write-only setters that push values straight into
 * elements created by InitializeComponent, so the constructor must run first. A few fields keep
 * values that later calls reuse: the tap parameter for recognizers added later, the amount for
 * reformatting, the account type for choosing the icon, and the prefixes from which element
 * automation ids are built.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountViewCell : Grid
    {
        /// <summary>
        /// Last balance set; UpdateAmountText formats it again without needing a new value.
        /// </summary>
        private double amountValue;
        private string accountType;
        private string viewCellAutomationId;
        private string leftIconAutomationId;
        private string rightIconAutomationId;
        /// <summary>
        /// Kept so that a recognizer added later by TapCommand picks up a parameter that was given
        /// earlier.
        /// </summary>
        private object tapCommandParameter;

        public bool IsTransferOnly
        {
            set
            {
                // Only true has an effect; false leaves the binding, the enabled state and the
                // type unchanged. Removing the binding first keeps its source from setting
                // IsEnabled again after it is forced to true.
                if (value)
					{
                    this.MainStack.RemoveBinding(Grid.IsEnabledProperty);
                    this.MainStack.IsEnabled = true;

                    // The AccountType setter only updates the description text, so the icon is not
                    // changed here.
                    this.AccountType = UITilesProductType.TransferOnlyAccount;
                }
            }
        }

        public double AmountValue
        {
            get => this.amountValue;
            set
            {
                this.amountValue = value;
                this.AmountLabel.Text = ConverterHelper.FormatToAccountBalance(value);
            }
        }

        public bool IsAmountLoading
        {
            set
            {
                // True starts the spinner and false stops it; the amount label is not hidden or
                // shown here.
                if (value) {
                    this.spinnerView.Start();
                }
                else {
                    this.spinnerView.Stop();
                }
            }
        }

        public string ProductType
        {
            // The converted product type goes through AccountType, so the description label shows
            // the converted text, not the raw value.
            set => this.AccountType = ConverterHelper.GetProductType(value);
        }

        public string AccountType
        {
            get => this.accountType;
            set
            {
                // Only the field and the description label change. UpdateIcon reads this field but
                // is called only from OnTypePropertyChanged, so the icon stays as it was until
                // that callback runs.
                this.accountType = value;
                this.descriptionLabel.Text = value;
            }
        }

        public ICommand TapCommand
        {
            // Each assignment adds another recognizer with the parameter stored at that moment,
            // and earlier recognizers stay attached.
            set => this.ContentGrid.GestureRecognizers.Add(new TapGestureRecognizer { Command = value, CommandParameter = this.tapCommandParameter });
        }

        public object TapCommandParameter
        {
            // The parameter is applied to the tap recognizers already attached and to later ones.
            set
            {
                this.tapCommandParameter = value;
                foreach (var recognizer in this.ContentGrid.GestureRecognizers)
                {
                    if (recognizer is TapGestureRecognizer tap)
                    {
                        tap.CommandParameter = value;
                    }
                }
            }
        }

        public string ADADescription
        {
            // ADADescription, Description, ThirdTextLine and Asterisk all write the AccountNumber
            // label, so whichever is set last decides its text.
            set => this.AccountNumber.Text = value;
        }

        public bool Asterisk
        {
            set
            {
                // True shows a single asterisk; false clears the label by setting it to null.
                if (value) this.ADADescription = "*";
                else
                    this.ADADescription = null;
            }
        }
		public string AccountNickname
		{
			set => this.TitleLabel.Text = value ;
		}

		/// <summary>
		/// Upper-cased before conversion, so the converter always sees capitals. A null value
		/// throws here. The image is set only when the converter returns a JalvitorTheBankControl;
		/// otherwise the previous source stays.
		/// </summary>
		public string BankAcronym
		{
			set
			{
				value = value.ToUpper();
				var imageResponse =new BankAcronymToComponent().Convert(value, null, null, null);
				if (imageResponse is JalvitorTheBankControl imageComponent)
				{
					this.BankAcronymImage.Source = imageComponent;
				}
			}
			
		}

		public string Description
		{
			set {
       
				ADADescription=value;
			}
		}

		public string ViewCellAutomationId
		{
			set {
				this.viewCellAutomationId = value;
				// Stack gets the bare id here, but UpdateAutomationIds overwrites it with the
				// _stkStack suffix, so the result depends on which of the two ran last.
				this.Stack.AutomationId= value;
              
			}
		}

		public string LeftIconAutomationId
		{
			get => this.leftIconAutomationId;
			set
			{
				this.leftIconAutomationId = value;
				// Builds the same ids as UpdateLeftIconAutomationIds: for "acct" the images get
				// "acct_img_CustomLeftIcon" and "acct_img_BankAcronymIcon", and a null prefix
				// gives "_img_CustomLeftIcon".
				this.CustomLeftIconImage.AutomationId = $"{value}_img_CustomLeftIcon";
				this.BankAcronymImage.AutomationId = $"{value}_img_BankAcronymIcon";

			}
		}

		public string RightIconAutomationId
		{
			get => this.rightIconAutomationId;
			set
			{
				this.rightIconAutomationId = value;
				// For the prefix "acct" the main icon id becomes "acct_img_MainIcon".
				this.MainIconImage.AutomationId = $"{value}_img_MainIcon";

			}
		}

		public bool IsLastItem{
			set {
				   separatorLine.IsVisible =false;
			}
		}
		public bool IsAmountVisible
		{
			set => this.AmountStack.IsVisible = value;
		}

		public bool IsWithIndentation
		{
			set => this.MainStack.Margin = new Thickness(10, 0, 0, 0);
		}

		public string ThirdTextLine
		{
			set => this.AccountNumber.Text = value;
		}

		public bool HasCustomLeftIcon
		{
			set {
				if (value) {
					// Only true acts: the bank image is removed and the custom image is appended
					// after the existing children of the stack; false changes nothing.
					this.ContentStackLayout.Children.Remove(this.BankAcronymImage);
					this.ContentStackLayout.Children.Add(this.CustomLeftIconImage);
				}
			}
		}

		public string CustomLeftIcon
		{
			set => this.CustomLeftIconImage.Source = value;
		}

		/// <summary>
		/// True hides the bank acronym image and false shows it; OnIsRiaAccountChanged forwards a
		/// bound bool here.
		/// </summary>
		public bool IsRiaAccount { set => this.BankAcronymImage.IsVisible = !value; }

		public AccountViewCell()
        {
            InitializeComponent();
        }

		private static void AutomationIdPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			// Each static callback casts the bindable to AccountViewCell, which throws
			// InvalidCastException for any other type, and then refreshes the derived state on
			// that instance.
			AccountViewCell view = (AccountViewCell)bindable;
			view.UpdateAutomationIds();
		}

		private static void LeftIconAutomationIdPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			AccountViewCell view = (AccountViewCell)bindable;
			view.UpdateLeftIconAutomationIds();
		}

		private static void RightIconAutomationIdPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			AccountViewCell view = (AccountViewCell)bindable;
			view.UpdateRightIconAutomationIds();
		}

		private void UpdateAutomationIds()
		{
			
			// Every id is the view cell prefix plus an element suffix, so the prefix "acct" gives
			// "acct_grdContentGrid"; with no prefix set, every id starts with an underscore.
			this.ContentGrid.AutomationId = $"{viewCellAutomationId}_grdContentGrid";
			this.Stack.AutomationId = $"{viewCellAutomationId}_stkStack";
			this.ContentStackLayout.AutomationId = $"{viewCellAutomationId}_stkContentStackLayout";
			this.MainStack.AutomationId = $"{viewCellAutomationId}_stkMainStack";
			this.TitleStackLayout.AutomationId = $"{viewCellAutomationId}_stkTitleStack";
			this.TitleLabel.AutomationId = $"{viewCellAutomationId}_txtTitleLabel";
			this.TitleSuffixLabel.AutomationId = $"{viewCellAutomationId}_txtTitleSuffixLabel";
			this.TooltipIcon.AutomationId = $"{viewCellAutomationId}_brdTooltipIcon";
			this.descriptionLabel.AutomationId = $"{viewCellAutomationId}_txtdescriptionLabel";
			this.AccountNumber.AutomationId = $"{viewCellAutomationId}_txtAccountNumber";
			this.AmountStack.AutomationId = $"{viewCellAutomationId}_stkAmountStack";
			this.AmountLabel.AutomationId = $"{viewCellAutomationId}_txtAmountLabel";
			this.spinnerView.AutomationId = $"{viewCellAutomationId}_actspinnerView";
		}

		private void UpdateLeftIconAutomationIds()
		{

			this.CustomLeftIconImage.AutomationId = $"{leftIconAutomationId}_img_CustomLeftIcon";
			this.BankAcronymImage.AutomationId = $"{leftIconAutomationId}_img_BankAcronymIcon";

		}

		private void UpdateRightIconAutomationIds()
		{
			this.MainIconImage.AutomationId = $"{rightIconAutomationId}_img_MainIcon";
		}

		private static void OnIsRiaAccountChanged(BindableObject bindable, object oldValue, object newValue)
		{
			AccountViewCell view = (AccountViewCell)bindable;
			// Unboxing throws if newValue is null or is not a bool.
			view.IsRiaAccount = (bool)newValue;
		}

		private static void OnTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            AccountViewCell view = (AccountViewCell)bindable;
            view.UpdateIcon();
        }

        private static void AmountPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            AccountViewCell tile = (AccountViewCell)bindable;
            tile.UpdateAmountText();
        }

        private void UpdateAmountText()
        {
            this.AmountLabel.Text = ConverterHelper.FormatToAccountBalance(this.amountValue);
        }

        private void UpdateIcon()
        {
            // Retirement reuses the checking icon. A type outside this chain, including null,
            // leaves the previous source in place.
            if (this.accountType == UITilesProductType.Checking)
            {
                this.MainIconImage.Source = DesignTimeHelper.CheckingIcon();
            }
            else if (this.accountType == UITilesProductType.Savings)
            {
                this.MainIconImage.Source = DesignTimeHelper.SavingsIcon();
            }
            else if (this.accountType == UITilesProductType.Retirement)
            {
                this.MainIconImage.Source = DesignTimeHelper.CheckingIcon();
            }
            else if (this.accountType == UITilesProductType.Kiddie) {
				this.MainIconImage.Source = DesignTimeHelper.KiddieIcon();
			}
            else if (this.accountType == UITilesProductType.CD) {
				this.MainIconImage.Source = DesignTimeHelper.CdIcon();
			}
			else if (this.accountType == UITilesProductType.TransferOnlyAccount)
			{
				this.MainIconImage.Source = DesignTimeHelper.PlusIcon();
			}
		}

		async void ShowNotificationAfterDelay(object sender, EventArgs e)
        {

            // Waits ten seconds before awaiting the notification modal; as an async void event
            // handler it returns no task, so the code that raises the event cannot await it.
            await Task.Delay(TimeSpan.FromSeconds(10));
			await BannerHelper.ShowNotificationModal("title", "description");
        }
   

		private void SetBankAcronymAsImage()
		{
			
		}

		private static void Descriptionchanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			var control = (AccountViewCell)bindable;
			// This callback and ThirdTextLineChanged both write the AccountNumber label through
			// ADADescription.
			control.ADADescription = (string)newValue;
		}

		private static void ThirdTextLineChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			var control = (AccountViewCell)bindable;
			control.ADADescription = (string)newValue;
		}

		private static void AccountNicknamechanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			var control = (AccountViewCell)bindable;
			control.AccountNickname = (string)newValue;
		}

		private static void IsWithIndentationPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			AccountViewCell control = (AccountViewCell)bindable;

		}

		private void AddPadding()
		{
		}

	}
}
