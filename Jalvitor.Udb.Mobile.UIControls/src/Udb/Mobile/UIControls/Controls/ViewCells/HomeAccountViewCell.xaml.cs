/*
 * Shows one account as a Grid: nickname, type description, account number line, balance and type
 * icon. Callers fill it through write-only setters, while static handlers shaped like
 * BindableObject change callbacks cast the bindable to this cell and call the matching Update
 * method. Fields hold the state those methods share: the raw balance, the account type, the title
 * type, the three automation id prefixes and one lazily created tap recognizer. Order matters in
 * two places: TitleAccountType must come before AccountType for the Wallet prefix, and AccountType
 * must be stored before UpdateIcon runs, or the icon choice sees the old type.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeAccountViewCell : Grid
    {
        /// <summary>
        /// Raw balance, kept so UpdateAmountText can format it again without the caller passing it
        /// in.
        /// </summary>
        private double amountValue;
        /// <summary>
        /// Written only by AccountType and read by UpdateIcon, so a new type changes the icon only
        /// once UpdateIcon runs.
        /// </summary>
        private string accountType;
        private string viewCellAutomationId;
        private string leftIconAutomationId;
        private string rightIconAutomationId;
        /// <summary>
        /// Read by the AccountType setter to decide on the Wallet prefix; it has no effect on text
        /// already shown.
        /// </summary>
        private string titleAccountType;
        /// <summary>
        /// Null until GetTapRecognizer first runs; after that, the one recognizer attached to
        /// MainGrid.
        /// </summary>
        private TapGestureRecognizer tapRecognizer;

        public double AmountValue
        {
            get => this.amountValue;
            set
            {
                this.amountValue = value;
                this.AmountLabel.Text = ConverterHelper.FormatToAccountBalance(value);
            }
        }

        public string ProductType
        {
            // The mapped type goes through AccountType, so it gets the Wallet prefix rule too, but
            // the icon is not refreshed here.
            set => this.AccountType = ConverterHelper.GetProductType(value);
        }

        /// <summary>
        /// For a Wallet title type the text gets a "-  " prefix, e.g. "Debit" becomes "-  Debit".
        /// TitleAccountType must be set first for the prefix to apply.
        /// </summary>
        public string AccountType
        {
            set
            {
                this.accountType = value;
                // In the non-Wallet branch the label keeps this same text; only the Wallet branch
                // replaces it.
                this.descriptionLabel.Text = value;
                if (this.titleAccountType != UITilesProductType.Wallet) {
                    this.descriptionLabel.Text = value;
                }
                else
                {
                    this.descriptionLabel.Text = $"-  {value}";
                }
            }
        }

        /// <summary>
        /// Command and parameter share one recognizer attached to MainGrid.
        /// </summary>
        public ICommand TapCommand
        {
            set => this.GetTapRecognizer().Command = value;
        }

        public object TapCommandParameter
        {
            // Uses the same recognizer as TapCommand.
            set => this.GetTapRecognizer().CommandParameter = value;
        }

        /// <summary>
        /// Creates the recognizer on first call and adds it to MainGrid once, so TapCommand and
        /// TapCommandParameter can be set in either order, and more than once, without attaching a
        /// second recognizer.
        /// </summary>
        private TapGestureRecognizer GetTapRecognizer()
        {
            if (this.tapRecognizer == null)
            {
                this.tapRecognizer = new TapGestureRecognizer();
                this.MainGrid.GestureRecognizers.Add(this.tapRecognizer);
            }

            return this.tapRecognizer;
        }

        public string ADADescription
        {
            // ADADescription, Asterisk, Description and ThirdTextLine all write
            // AccountNumber.Text, so whichever is set last is shown.
            set => this.AccountNumber.Text = value;
        }

        /// <summary>
        /// True shows "*" in the account number label; false clears it to null.
        /// </summary>
        public bool Asterisk
        {
            set
            {
                if (value) this.ADADescription = "*";
                else
                    this.ADADescription = null;
            }
        }
		public string AccountNickname
		{
			// Writes the label directly; a null value leaves it empty.
			set => this.TitleLabel.Text = value ;
		}


		public string Description
		{
			set {
       
				ADADescription=value;
			}
		}

		/// <summary>
		/// Sets the id on LeftStackLayout alone; the other ids come from UpdateAutomationIds.
		/// </summary>
		public string ViewCellAutomationId
		{
			set {
				this.viewCellAutomationId = value;
				this.LeftStackLayout.AutomationId= value;
              
			}
		}

		/// <summary>
		/// TitleStack takes the left icon id, and UpdateAutomationIds also writes TitleStack, so
		/// whichever runs last decides its id.
		/// </summary>
		public string LeftIconAutomationId
		{
			get => this.leftIconAutomationId;
			set
			{
				this.leftIconAutomationId = value;
				this.TitleStack.AutomationId = $"{value}_img_CustomLeftIcon";
				this.JalvitorBankLogo.AutomationId = $"{value}_img_BankAcronymIcon";

			}
		}

		public string RightIconAutomationId
		{
			get => this.rightIconAutomationId;
			set
			{
				this.rightIconAutomationId = value;
				this.AssociatedIcon.AutomationId = $"{value}_img_MainIcon";

			}
		}

		/// <summary>
		/// Accepts a value and does nothing with it.
		/// </summary>
		public bool IsLastItem{
			set {
			}
		}
		public bool IsAmountVisible
		{
			// Hides or shows the whole AmountStack, and with it the balance label.
			set => this.AmountStack.IsVisible = value;
		}

		/// <summary>
		/// The value is ignored; any set applies a 20-unit left margin to TitleStack.
		/// </summary>
		public bool IsWithIndentation
		{
			set => this.TitleStack.Margin = new Thickness(20, 0, 0, 0);
		}

		public string ThirdTextLine
		{
			set => this.AccountNumber.Text = value;
		}

		/// <summary>
		/// Store the type before AccountType is set so the Wallet prefix check sees it.
		/// </summary>
		public string TitleAccountType
		{
			set
			{
				this.titleAccountType = value;
				this.TypeLabel.Text = value;
			}
		}

		public HomeAccountViewCell()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Each static handler casts bindable to HomeAccountViewCell, so a different bindable type
		/// throws InvalidCastException.
		/// </summary>
		private static void AutomationIdPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
            
			HomeAccountViewCell view = (HomeAccountViewCell)bindable;
			// Uses the stored viewCellAutomationId, not newValue; if that id was never set, every
			// id starts with the bare suffix, e.g. "_grdContentGrid".
			view.UpdateAutomationIds();
		}

		private static void LeftIconAutomationIdPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			HomeAccountViewCell view = (HomeAccountViewCell)bindable;
			view.UpdateLeftIconAutomationIds();
		}

		private static void RightIconAutomationIdPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			HomeAccountViewCell view = (HomeAccountViewCell)bindable;
			view.UpdateRightIconAutomationIds();
		}

		/// <summary>
		/// TitleStack and AmountLabel are each written twice here; the second value is the one
		/// kept.
		/// </summary>
		private void UpdateAutomationIds()
		{

			// With the prefix "home1", MainGrid becomes "home1_grdContentGrid".
			this.MainGrid.AutomationId = $"{viewCellAutomationId}_grdContentGrid";
			this.LeftStackLayout.AutomationId = $"{viewCellAutomationId}_stkStack";
			this.TitleStack.AutomationId = $"{viewCellAutomationId}_stkContentStackLayout";
			this.TitleStack.AutomationId = $"{viewCellAutomationId}_stkTitleStack";
			this.TitleLabel.AutomationId = $"{viewCellAutomationId}_txtTitleLabel";
            this.descriptionLabel.AutomationId = $"{viewCellAutomationId}_txtdescriptionLabel";
			this.AccountNumber.AutomationId = $"{viewCellAutomationId}_txtAccountNumber";
			this.AmountStack.AutomationId = $"{viewCellAutomationId}_stkAmountStack";
			this.AmountLabel.AutomationId = $"{viewCellAutomationId}_txtAmountLabel";
			this.AmountLabel.AutomationId = $"{viewCellAutomationId}_actspinnerView";
		}

		private void UpdateLeftIconAutomationIds()
		{

			// Same suffixes as the LeftIconAutomationId setter, built from the stored field rather
			// than the handler's newValue.
			this.TitleStack.AutomationId = $"{leftIconAutomationId}_img_CustomLeftIcon";
			this.JalvitorBankLogo.AutomationId = $"{leftIconAutomationId}_img_BankAcronymIcon";

		}

		private void UpdateRightIconAutomationIds()
		{
			// Rebuilds the single right-icon id from the stored prefix, e.g. "r1" gives
			// "r1_img_MainIcon".
			this.AssociatedIcon.AutomationId = $"{rightIconAutomationId}_img_MainIcon";
		}

		private static void OnTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            HomeAccountViewCell view = (HomeAccountViewCell)bindable;
            view.UpdateIcon();
        }

        private static void AmountPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            HomeAccountViewCell tile = (HomeAccountViewCell)bindable;
            tile.UpdateAmountText();
        }

        private void UpdateAmountText()
        {
            // Formats the stored field, so the last AmountValue set is shown; if none was set, the
            // default 0 is formatted.
            this.AmountLabel.Text = ConverterHelper.FormatToAccountBalance(this.amountValue);
        }

        /// <summary>
        /// Wallet uses IconHelper rather than DesignTimeHelper. Any unlisted type leaves the icon
        /// unchanged.
        /// </summary>
        private void UpdateIcon()
        {
            // The type is compared with == as a string, so only an exact, case-matching value
            // selects an icon.
            if (this.accountType == UITilesProductType.Checking)
            {
                this.AccountIcon.Source = DesignTimeHelper.CheckingIcon();
            }
            else if (this.accountType == UITilesProductType.Savings)
            {
                this.AccountIcon.Source = DesignTimeHelper.SavingsIcon();
            }
            else if (this.accountType == UITilesProductType.Retirement)
            {
                this.AccountIcon.Source = DesignTimeHelper.CheckingIcon();
            }
            else if (this.accountType == UITilesProductType.Kiddie) {
				this.AccountIcon.Source = DesignTimeHelper.KiddieIcon();
			}
            else if (this.accountType == UITilesProductType.CD) {
				this.AccountIcon.Source = DesignTimeHelper.CdIcon();
			}
			else if(this.accountType == UITilesProductType.Wallet) {
				this.AccountIcon.Source = IconHelper.GetVisaWalletIcon();
			}
		}



		private static void Descriptionchanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			var control = (HomeAccountViewCell)bindable;
			// Casts newValue to string, so a value of another type throws; null clears the account
			// number text.
			control.ADADescription = (string)newValue;
		}



		private static void AccountNicknamechanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			var control = (HomeAccountViewCell)bindable;
			// Same cast rule as Descriptionchanged; the nickname goes to TitleLabel.
			control.AccountNickname = (string)newValue;
		}

		private static void IsWithIndentationPropertyChanged(BindableObject bindable,
													   object oldValue, object newValue)
		{
			// Casts the bindable but applies no margin; indentation comes only from the
			// IsWithIndentation setter.
			HomeAccountViewCell control = (HomeAccountViewCell)bindable;

		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing on the cell.
		/// </summary>
		private void AddPadding()
		{
		}

	}
}
