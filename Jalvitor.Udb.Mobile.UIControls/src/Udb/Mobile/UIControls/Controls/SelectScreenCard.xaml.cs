/*
 * A selectable card whose Type decides which parts are visible: the tappable CardButton, the
 * action section and the body section. Its setters forward header text, body items, accessibility
 * text, automation ids, the tap command and the enabled state to child elements. Selecting the
 * card shows a highlight that runs an opacity animation. When the animation completes, a short
 * delay passes and then, on the main thread, the effect is reset, the highlight is hidden and
 * InteractionGrid is enabled again.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SelectScreenCard : Grid
    {
        /// <summary>
        /// The stored type is what SetADADescription uses to decide which labels make up the
        /// button's combined name.
        /// </summary>
        private AddEditListType type;

        public bool IsLoading
        {
            set
            {
                // While loading, SetLoading receives BodyLabel; once loading ends it receives
                // ActionLabel.
                this.SetLoading(value, value ? BodyLabel : ActionLabel);
            }
        }

        public AddEditListType Type
        {
            set
            {
                type = value;
                // Mirrors the ListCard layout rules: every type except None shows CardButton.
                // ButtonOnly adds the action section, HeaderOnly adds the body section, All shows
                // both, and None or any unknown value hides all three.
                switch (value)
                {
                    case AddEditListType.SingleTap:
                        CardButton.IsVisible = true;
                        ActionLayout.IsVisible = false;
                        BodyLayout.IsVisible = false;
                        break;
                    case AddEditListType.ButtonOnly:
                        CardButton.IsVisible = true;
                        ActionLayout.IsVisible = true;
                        BodyLayout.IsVisible = false;
                        break;
                    case AddEditListType.HeaderOnly:
                        CardButton.IsVisible = true;
                        ActionLayout.IsVisible = false;
                        BodyLayout.IsVisible = true;
                        break;
                    case AddEditListType.All:
                        CardButton.IsVisible = true;
                        ActionLayout.IsVisible = true;
                        BodyLayout.IsVisible = true;
                        break;
                    case AddEditListType.None:
                    default:
                        CardButton.IsVisible = false;
                        ActionLayout.IsVisible = false;
                        BodyLayout.IsVisible = false;
                        break;
                }
            }
        }

        public string Header
        {
            set => HeaderLabel.Text = value;
        }

        public ObservableCollection<BodyItemModel> Body
        {
            // The body is bound as an items source, so adding to or removing from the observable
            // collection later updates the displayed items without setting Body again.
            set => BodyLabel.ItemsSource = value;
        }

        public string HeaderADADescription
        {
            set => AutomationProperties.SetName(HeaderLabel, value);
        }

        public string BodyADADescription
        {
            set => BodyLabel.AccessibilityDescriptionTemplate = value;
        }

        public string HeaderAutomationId
        {
            set => HeaderLabel.AutomationId = value;
        }

        public string BodyAutomationId
        {
            set => BodyLabel.AutomationId = value;
        }

        public string ActionLabelAutomationId
        {
            set => ActionLabel.AutomationId = value;
        }

        public string ActionIconAutomationId
        {
            set => ActionIconImage.AutomationId = value;
        }

        public ICommand TapCommand
        {
            set => CardButton.Command = value;
        }

        public object TapCommandParameter
        {
            set => CardButton.CommandParameter = value;
        }

        public bool IsItemEnabled
        {
            set
            {
                CardButton.IsEnabled = value;
            }
        }

        public bool IsItemSelected
        {
            set
            {
                // Showing the highlight is what lets the opacity animation run; its completion
                // handler hides the highlight again, so this setter does not need to be set back
                // to false.
                SelectionHighlight.IsVisible = value;
            }
        }

        public string ADADescription
        {
            set
            {
                // The card button's name is set directly here, and a later SetADADescription call
                // replaces it with a name built from the labels.
                AutomationProperties.SetName(CardButton, value);
            }
        }

        public SelectScreenCard()
        {
            InitializeComponent();

            // Must be subscribed after InitializeComponent, because the effect instance only
            // exists once the XAML has been loaded.
            this.SelectionHighlightEffect.AnimationCompleted += SelectionHighlightEffect_AnimationCompleted;
        }

        private void SelectionHighlightEffect_AnimationCompleted(object sender, EventArgs e)
        {
            // The sender is expected to be the opacity effect, and its parent is passed on as a
            // Grid; a parent of any other type becomes null and ends the reset.
            AddAnimationAction(((sender as Effects.OpacityAnimationEffect).Parent as Grid));
        }

        private void AddAnimationAction(object obj)
        {
            if (obj == null)
            {
                return;
            }

            // The delay runs on a thread-pool task so the UI thread is not blocked. The UI changes
            // are then sent back to the main thread, because Xamarin.Forms elements must only be
            // changed there.
            Task.Run(async () =>
            {
                await Task.Delay(50);
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.SelectionHighlightEffect.ResetValues();
                    this.SelectionHighlight.IsVisible = false;
                    // Re-enabling InteractionGrid after the reset lets the card accept input again
                    // once the highlight has finished.
                    InteractionGrid.IsEnabled = true;
                });
            });
        }

        private void SetADADescription()
        {
            // Builds the button's combined name from the label names based on the stored type:
            // ButtonOnly uses body then header, HeaderOnly uses action, body and header, All uses
            // action then header, and every other type uses only the header. Missing names still
            // leave their separating spaces.
            switch (type)
            {
                case AddEditListType.ButtonOnly:
                    AutomationProperties.SetName(CardButton, $"{AutomationProperties.GetName(BodyLabel)} {AutomationProperties.GetName(HeaderLabel)}");
                    break;
                case AddEditListType.HeaderOnly:
                    AutomationProperties.SetName(CardButton, $"{AutomationProperties.GetName(ActionLabel)} {AutomationProperties.GetName(BodyLabel)} {AutomationProperties.GetName(HeaderLabel)}");
                    break;
                case AddEditListType.All:
                    AutomationProperties.SetName(CardButton, $"{AutomationProperties.GetName(ActionLabel)} {AutomationProperties.GetName(HeaderLabel)}");
                    break;
                default:
                    AutomationProperties.SetName(CardButton, $"{AutomationProperties.GetName(HeaderLabel)}");
                    break;
            }
        }
    }
}
