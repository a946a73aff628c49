/*
 * Shows a payment card's number, name, owner and dates through write-only setters that forward
 * text and automation ids to named labels. Two flags only switch visibility: IsLoading swaps the
 * number label for a placeholder, and CardIsInactive shows a grey filter together with the Next
 * element. Nothing is stored on the control itself, and Dispose does no work.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardOverview : Grid, IDisposable
    {
        public string CardNumberText
        {
            set
            {
                CardNumberLabel.Text = value;
            }
        }

        /// <summary>
        /// True hides the number and shows the placeholder; false does the reverse. The label's
        /// text is kept either way.
        /// </summary>
        public bool IsLoading
        {
            set
            {
                LoadingPlaceholder.IsVisible = value;
                CardNumberLabel.IsVisible = !value;
            }
        }

        public string GoodThruText
        {
            set
            {
                GoodThruLabel.Text = value;
            }
        }

        public string CardNameText
        {
            set
            {
                // Both branches yield value itself, so the label always shows the given name
                // unchanged.
                NickanemeLabel.Text = value == "Platinum Visa" ? "Platinum Visa" : value;
            }
        }

        public string OwnerText
        {
            set
            {
                OwnerLabel.Text = value;
            }
        }

        public string ExpirationText
        {
            set
            {
                ExpDateLabel.Text = value;
            }
        }

        /// <summary>
        /// Writes the same label as CardNumberText, so whichever of the two is set last is shown.
        /// </summary>
        public string ControlDescription
        {
            set
            {
                CardNumberLabel.Text = value;
            }
        }

        public string IssuedText
        {
            set
            {
                IssueDateLabel.Text = value;
            }
        }

        public bool CardIsInactive
        {
            set
            {
                // One flag drives both elements, so the grey filter and Next are always shown or
                // hidden together.
                GreyFilter.IsVisible = Next.IsVisible = value;
            }
        }

        public string CardNumberAutomationId
        {
            set
            {
                CardNumberLabel.AutomationId = value;
            }
        }
        public string GoodThruAutomationId
        {
            set
            {
                GoodThruLabel.AutomationId = value;
            }
        }
        public string NicknameAutomationId
        {
            set
            {
                NickanemeLabel.AutomationId = value;
            }
        }
        public string OwnerAutomationId
        {
            set
            {
                OwnerLabel.AutomationId = value;
            }
        }
        public string ExpRightDateAutomationId
        {
            set
            {
                ExpDateLabel.AutomationId = value;
            }
        }
        public string IssueDateAutomationId
        {
            set
            {
                IssueDateLabel.AutomationId = value;
            }
        }

        public CardOverview()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Holds nothing to release, so calling it has no effect.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
