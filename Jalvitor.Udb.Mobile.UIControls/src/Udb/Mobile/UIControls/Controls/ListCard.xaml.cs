/*
 * A list card whose layout is chosen by Type: the tappable CardButton and the optional status and
 * information sections are shown or hidden per card type. Text, colour, icon and automation
 * setters push values straight into named child elements. The static change handlers keep the
 * screen-reader names of the labels up to date, and several of them then rebuild one combined name
 * for CardButton from the label names and the type stored in the private field. Type should be set
 * before the description and status values, because the combined name reads both the stored type
 * and StatusLayout's visibility.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ListCard : Grid
    {
        /// <summary>
        /// The last type assigned is kept, because SetADADescription chooses its wording from it;
        /// until Type is set it holds the enum's default value.
        /// </summary>
        private ListCardType type;
        /// <summary>
        /// Custom header and info descriptions are kept so that later changes to the header or info
        /// text do not overwrite a description the caller supplied.
        /// </summary>
        private string headerADADescription;
        private string infoADADescription;

        public bool IsLoading
        {
            set
            {
                // While loading, SetLoading receives InfoLabel; when loading ends it receives
                // FunctionLabel.
                this.SetLoading(value, value ? InfoLabel : FunctionLabel);
            }
        }

        public ListCardType Type
        {
            set
            {
                type = value;
                // Every type except None shows CardButton. Status adds the status section,
                // Information adds the information section, StatusInformation shows both, and None
                // or any unknown value hides all three.
                switch (value)
                {
                    case ListCardType.Button:
                        CardButton.IsVisible = true;
                        StatusLayout.IsVisible = false;
                        InformationLayout.IsVisible = false;
                        break;
                    case ListCardType.Status:
                        CardButton.IsVisible = true;
                        StatusLayout.IsVisible = true;
                        InformationLayout.IsVisible = false;
                        break;
                    case ListCardType.Information:
                        CardButton.IsVisible = true;
                        StatusLayout.IsVisible = false;
                        InformationLayout.IsVisible = true;
                        break;
                    case ListCardType.StatusInformation:
                        CardButton.IsVisible = true;
                        StatusLayout.IsVisible = true;
                        InformationLayout.IsVisible = true;
                        break;
                    case ListCardType.None:
                    default:
                        CardButton.IsVisible = false;
                        StatusLayout.IsVisible = false;
                        InformationLayout.IsVisible = false;
                        break;
                }
            }
        }

        public string Header
        {
            set => HeaderLabel.Text = value;
        }

        public string Info
        {
            set => InfoLabel.Text = value;
        }

        public FormattedString FormattedInfo
        {
            set => InfoLabel.FormattedText = value;
        }

        public string Function
        {
            set => FunctionLabel.Text = value;
        }

        public string Status
        {
            set => StatusLabel.Text = value;
        }

        public string StatusImageSource
        {
            set
            {
                StatusImage.Source = value;
                // The status image is hidden when the source is null, so clearing the source also
                // removes the empty space the image would take.
                StatusImage.IsVisible = value != null;
            }
        }

        public string IconSource
        {
            set
            {
                IconImage.Source = value;
            }
        }

        public Color IconBackgroundColor
        {
            set
            {
                IconBackground.Fill = new SolidColorBrush(value);
            }
        }

        public Color IconTintColor
        {
            set
            {
                IconTintColorEffect.SetTintColor(IconImage, value);
            }
        }

        public Color StatusColor
        {
            set
            {
                // Status colour paints both the status text and the bar. BarColor paints only the
                // bar, so whichever of the two is set last decides the bar's colour.
                StatusLabel.TextColor = value;
                BarView.BackgroundColor = value;
            }
        }

        public Color BarColor
        {
            set
            {
                BarView.BackgroundColor = value;
            }
        }

        public string HeaderADADescription
        {
            set
            {
                // The description is stored as well as applied, so HeaderPropertyChanged can tell
                // that a custom name exists and keep it.
                headerADADescription = value;
                AutomationProperties.SetName(HeaderLabel, value);
            }
        }

        public string InfoADADescription
        {
            set
            {
                // Stored for the same reason as the header description: InfoPropertyChanged keeps
                // this name instead of replacing it with the raw info text.
                infoADADescription = value;
                AutomationProperties.SetName(InfoLabel, value);
            }
        }

        public string FunctionADADescription
        {
            set => AutomationProperties.SetName(FunctionLabel, value);
        }

        public string HeaderAutomationId
        {
            set => HeaderLabel.AutomationId = value;
        }

        public string InfoAutomationId
        {
            set => InfoLabel.AutomationId = value;
        }

        public string FunctionAutomationId
        {
            set => FunctionLabel.AutomationId = value;
        }

        public string StatusAutomationId
        {
            set => StatusLabel.AutomationId = value;
        }

        public ICommand HeaderCommand
        {
            set => CardButton.Command = value;
        }

        public object HeaderCommandParameter
        {
            set => CardButton.CommandParameter = value;
        }

        public ListCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The new value is cast straight to ListCardType and sent through the Type setter, so the
        /// visibility rules and the stored type stay in step.
        /// </summary>
        private static void TypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ListCard).Type = (ListCardType)newValue;
        }

        /// <summary>
        /// A custom header description, when present, wins over the header text; otherwise the text
        /// itself is read out. A null newValue in the first branch clears the name.
        /// </summary>
        private static void HeaderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (string.IsNullOrEmpty(((ListCard)bindable).headerADADescription))
            {
                AutomationProperties.SetName(((ListCard)bindable).HeaderLabel, newValue?.ToString());
            }
            else
            {
                AutomationProperties.SetName(((ListCard)bindable).HeaderLabel, ((ListCard)bindable).headerADADescription ?? string.Empty);
            }
        }

        private static void HeaderADADescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            AutomationProperties.SetName(((ListCard)bindable).HeaderLabel, newValue.ToString());
        }

        private static void InfoPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Same rule as the header: an empty or missing custom info description lets the info
            // text itself become the label's name.
            if (string.IsNullOrEmpty(((ListCard)bindable).infoADADescription))
            {
                AutomationProperties.SetName(((ListCard)bindable).InfoLabel, newValue.ToString());
            }
            else
            {
                AutomationProperties.SetName(((ListCard)bindable).InfoLabel, ((ListCard)bindable).infoADADescription ?? string.Empty);
            }
        }

        private static void InfoADADescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The info label's name is also the leading part of the card button's combined name,
            // so the combined name is rebuilt straight after it changes.
            AutomationProperties.SetName(((ListCard)bindable).InfoLabel, newValue.ToString());
            ((ListCard)bindable).SetADADescriptionCard();
        }

        private static void FunctionADADescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Setting the function name and then rebuilding keeps the card button's combined name
            // in step with the function label.
            AutomationProperties.SetName(((ListCard)bindable).FunctionLabel, newValue.ToString());
            ((ListCard)bindable).SetADADescriptionCard();
        }

        private static void StatusPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The status name matters only while the status section is visible;
            // SetADADescriptionCard checks that before using it.
            AutomationProperties.SetName(((ListCard)bindable).StatusLabel, newValue.ToString());
            ((ListCard)bindable).SetADADescriptionCard();
        }

        /// <summary>
        /// Chooses the status label's name when the status section is visible and that name is not
        /// empty, and otherwise the function label's name. In both cases the info label's name is
        /// passed as the description.
        /// </summary>
        private void SetADADescriptionCard()
        {
            if (StatusLayout.IsVisible &&
                !string.IsNullOrEmpty(AutomationProperties.GetName(StatusLabel)))
            {
                SetADADescription(FunctionLabel, AutomationProperties.GetName(StatusLabel), AutomationProperties.GetName(InfoLabel));
                return;
            }

            SetADADescription(FunctionLabel, AutomationProperties.GetName(FunctionLabel), AutomationProperties.GetName(InfoLabel));
        }

        private void SetADADescription(Label control, string text = null, string description = null)
        {
            // The combined name always starts with the info description. Status adds the status
            // image's name, StatusInformation adds the function label's name and then the image's
            // name, and other types add the function label's name. For example, with
            // StatusInformation, info "Balance", function "View" and image "Pending", CardButton
            // is named "Balance View Pending". Parts with empty names still leave their separating
            // spaces.
            switch (type)
            {
                case ListCardType.Status:
                    AutomationProperties.SetName(CardButton, $"{description} {AutomationProperties.GetName(StatusImage)}");
                    break;
                case ListCardType.Information:
                    AutomationProperties.SetName(CardButton, $"{description} {AutomationProperties.GetName(control)}");
                    break;
                case ListCardType.StatusInformation:
                    AutomationProperties.SetName(CardButton, $"{description} {AutomationProperties.GetName(control)} {AutomationProperties.GetName(StatusImage)}");
                    break;
                default:
                    AutomationProperties.SetName(CardButton, $"{description} {AutomationProperties.GetName(control)}");
                    break;
            }
        }
    }
}
