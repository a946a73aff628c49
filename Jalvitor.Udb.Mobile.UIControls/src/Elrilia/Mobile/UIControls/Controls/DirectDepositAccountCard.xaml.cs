/*
 * Shows one direct-deposit account as a card with a title, a body area, a loading icon and an
 * add/added action. The AccoutModel setter copies the model's name, bank and account number into
 * labels and makes the model the Account view's binding context, which the three status setters
 * then write into. A delayed task later sets the account's accessible name. IsItemEnabled and
 * IsItemSelected both drive IsItemEnabledChanged to switch the action between its "ADD" and
 * "ADDED" looks, and a finished highlight animation makes the same switch through
 * AddAnimationAction. OnBodyChanged and the two delayed helpers fill MultiBody and SingleBody, but
 * the Body setter does not call them.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DirectDepositAccountCard : Grid
    {
        /// <summary>
        /// Written only by Type and read only by OnBodyChanged, which uses this one value to choose
        /// the view for every body item.
        /// </summary>
        private AddEditListType listType;

        /// <summary>
        /// A null model throws at once. The accessible name is set 500 ms later as "name, bank,
        /// account number".
        /// </summary>
        public DirectDepositModel AccoutModel
        {
            set
            {
                // The three status setters below write only into this context, so set the model
                // before them or their values are lost.
                this.Account.BindingContext = value;
                // The labels get plain string copies, so later changes to the model's Name, Bank
                // or AccountNumber do not reach them.
                this.Name.Text = value.Name;
                this.Bank.Text = value.Bank;
                this.AccountNumber.Text = value.AccountNumber;

                // Each set queues its own task holding its own model, so two sets 100 ms apart
                // write the first model's name at about 500 ms and the second model's name at
                // about 600 ms.
                new Task(async () =>
                {
                    await Task.Delay(500);

                    Device.BeginInvokeOnMainThread(() => this.Account.SetValue(AutomationProperties.NameProperty, $"{value.Name}, {value.Bank}, {value.AccountNumber}"));
                }).Start();
            }
        }

        /// <summary>
        /// Write-only switch between the icon and the Lottie loading animation; false hides the
        /// animation but leaves it assigned.
        /// </summary>
        public bool IsLoading
        {
            set
            {
                if (value)
                {
                    LoadingIcon.Animation = Core.Utilities.LottieAnimation.IconLoadingAnimation;
                    IconImage.IsVisible = false;
                    LoadingIcon.IsVisible = true;
                }
                else
                {
                    IconImage.IsVisible = true;
                    LoadingIcon.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Only stores the type. The empty Body setter never rebuilds, so the type has no effect
        /// through the public API.
        /// </summary>
        public AddEditListType Type
        {
            get => listType;
            set
            {
                listType = value;
            }
        }

        /// <summary>
        /// Title is made visible even for null or empty text, and unlike OnHeaderChanged no
        /// placeholder is used.
        /// </summary>
        public string Header
        {
            set
            {
                Title.Text = value;
                Title.IsVisible = true;
            }
        }

        /// <summary>
        /// Ignores its value; the body views change only if OnBodyChanged is called.
        /// </summary>
        public ObservableCollection<BodyItemModel> Body
        {
            set
            {
            }
        }

        public string HeaderADADescription
        {
            set
            {
                this.Title.SetValue(AutomationProperties.NameProperty, value);
            }
        }

        /// <summary>
        /// Both body views get the same name, but a later SetSingleBody run replaces SingleBody's
        /// name with its text plus the ADA label's name.
        /// </summary>
        public string BodyADADescription
        {
            set
            {
                this.MultiBody.SetValue(AutomationProperties.NameProperty, value);
                this.SingleBody.SetValue(AutomationProperties.NameProperty, value);
            }
        }

        public string HeaderAutomationId
        {
            set
            {
                this.Title.SetValue(AutomationIdProperty, value);
            }
        }

        /// <summary>
        /// Both body views share one AutomationId.
        /// </summary>
        public string BodyAutomationId
        {
            set
            {
                this.MultiBody.SetValue(AutomationIdProperty, value);
                this.SingleBody.SetValue(AutomationIdProperty, value);
            }
        }

        /// <summary>
        /// The interpolation turns a null value into an empty string.
        /// </summary>
        public string ActionLabelAutomationId
        {
            set
            {
                this.ActionButton.SetValue(AutomationIdProperty, $"{value}");
            }
        }


        /// <summary>
        /// Writes through to the bound model and does nothing until AccoutModel has set a
        /// DirectDepositModel context.
        /// </summary>
        public string BackGroundColorText
        {
            set
            {
                if (this.Account.BindingContext is DirectDepositModel directDepositModel)
                    directDepositModel.BackGroundColorText = value;
            }
        }
        /// <summary>
        /// FontColorText and StatusText work like BackGroundColorText: the last value goes onto the
        /// current model, and a later AccoutModel with a new model does not carry it over.
        /// </summary>
        public string FontColorText
        {
            set
            {
                if (this.Account.BindingContext is DirectDepositModel directDepositModel)
                    directDepositModel.FontColorText = value;
            }
        }
        public string StatusText
        {
            set
            {
                if (this.Account.BindingContext is DirectDepositModel directDepositModel)
                    directDepositModel.StatusText = value;
            }
        }

        public string ActionIconAutomationId
        {
            set
            {

                this.IconImage.SetValue(AutomationIdProperty, $"{value}");
            }
        }

        /// <summary>
        /// True shows "ADD" with the tap enabled; false shows "ADDED", disables the tap and clears
        /// the card's triggers.
        /// </summary>
        public bool IsItemEnabled
        {
            set
            {
                IsItemEnabledChanged(this, false, value);
            }
        }

        /// <summary>
        /// Inverted like in the add card: selected shows the disabled "ADDED" state.
        /// </summary>
        public bool IsItemSelected
        {
            set
            {
                IsItemEnabledChanged(this, false, !value);
            }
        }

        public string ADADescription
        {
            set
            {
                this.ADADescriptionLabel.SetValue(AutomationProperties.NameProperty, value);
            }
        }

        public bool IsSingleLine
        {
            set
            {
                OnSingleLineChanged(this, false, value);
            }
        }

        public DirectDepositAccountCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves an "ADD" card to "ADDED" when the highlight animation finishes; unlike the false
        /// branch of IsItemEnabledChanged, this leaves the card's triggers in place.
        /// </summary>
        void SelectionHighlightEffect_AnimationCompleted(object sender, System.EventArgs e)
        {
            AddAnimationAction(sender);
        }

        /// <summary>
        /// Only MultiBody is shown or hidden; this class's code never changes SingleBody's
        /// visibility.
        /// </summary>
        static void OnSingleLineChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as DirectDepositAccountCard;
            var isSingleLine = (bool)newValue;

            control.MultiBody.IsVisible = !isSingleLine;
        }

        /// <summary>
        /// Matches the add card, except StatusLabel items are dropped here.
        /// </summary>
        static void OnBodyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as DirectDepositAccountCard;
            var value = (ObservableCollection<BodyItemModel>)newValue;

            // Both body views are emptied before the null check, so every call starts from an
            // empty body.
            control.SingleBody.Text = string.Empty;
            control.MultiBody.Children.Clear();

            // Only null shows NoBody; an empty collection leaves an empty body.
            if (value is null)
            {
                control.MultiBody.Children.Clear();
                // This method never hides NoBody again, so it stays visible after a later non-null
                // collection.
                control.NoBody.IsVisible = true;
                return;
            }

            // listType is one value for the whole card, so every item takes the same branch; with
            // type None and three items, three grey 13-point labels are added.
            foreach (var item in value)
            {
                switch (control.listType)
                {
                    case AddEditListType.MaskedString:
                    case AddEditListType.None:

                        var label = new Label();
                        label.Text = item.Body;
                        label.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray73ColorKey];
                        label.FontSize = 13;

                        control.MultiBody.Children.Add(label);
                        // One 500 ms task is queued per label, and the last label's text wins.
                        control.SetSingleBody();
                        break;
                    // No SetSingleBody task is queued for object items, so a body made only of
                    // objects leaves SingleBody empty.
                    case AddEditListType.Object:

                        var objectBody = new AddEditListObjectView();
                        objectBody.BindingContext = item;

                        control.MultiBody.Children.Add(objectBody);

                        break;
                    // Any type other than MaskedString, None or Object ends here, which leaves the
                    // body empty without showing NoBody.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Null gives the placeholder title in the muted colour.
        /// </summary>
        static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as DirectDepositAccountCard;

            // A value that is not a string gives null text, but because newValue itself is not
            // null the placeholder is not used.
            control.Title.Text = newValue as string;

            if(newValue == null)
            {
                control.Title.Text = "Title here";
                control.Title.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray54ColorKey];
            }

            control.Title.IsVisible = true;
        }

        static void IsItemEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as DirectDepositAccountCard;
            var selectionValue = (bool)newValue;

            // Keep these values in step with AddAndEditCard so both cards look the same in each
            // state.
            if (selectionValue)
            {
                // AC4 is looked up by its literal key here, while the other colours use
                // StyleConstants keys.
                control.AddIconOuterFrame.BackgroundColor = (Color)Application.Current.Resources["AC4"];
                control.AddIconInnerFrame.BackgroundColor = Color.Transparent;
                control.IconImage.Source = "PlusIcon";
                control.AddIconInnerFrame.BorderColor = Color.Transparent;
                control.ActionLabel.Text = "ADD";
                control.ActionLabel.TextColor = (Color)Application.Current.Resources["AC4"];
                control.AddTap.IsEnabled = true;
                control.AddTap.NumberOfTapsRequired = 1;
                control.Title.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray54ColorKey];
            }
            else
            {
                // This branch sets the same values as AddAnimationAction and also clears the
                // card's triggers.
                control.AddIconOuterFrame.BackgroundColor = Color.Transparent;
                control.AddIconInnerFrame.BackgroundColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];
                control.AddIconInnerFrame.BorderColor = Color.White;
                control.IconImage.Source = "CheckIcon";
                control.ActionLabel.Text = "ADDED";
                control.ActionLabel.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];
                control.AddTap.IsEnabled = false;
                control.AddTap.NumberOfTapsRequired = 0;
                control.Title.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];

                // Clears all triggers on the card, and re-enabling does not restore them.
                control.Triggers.Clear();
            }
        }

        void AddAnimationAction(object obj)
        {
            // Ignores case, and has no effect once the card shows "ADDED".
            if (this.ActionLabel.Text.ToUpper() == "ADD")
            {
                this.AddIconOuterFrame.BackgroundColor = Color.Transparent;
                this.AddIconInnerFrame.BackgroundColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];
                this.AddIconInnerFrame.BorderColor = Color.White;
                this.IconImage.Source = "CheckIcon";
                this.ActionLabel.Text = "ADDED";
                this.ActionLabel.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];
                this.AddTap.IsEnabled = false;
                this.AddTap.NumberOfTapsRequired = 0;
                this.Title.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];
            }
        }

        /// <summary>
        /// After 500 ms, joins child texts with " and " and appends the ADA label's name.
        /// </summary>
        private void SetADADescription()
        {
            // Unlike the AccoutModel setter, this task reads the children and sets the name
            // without going through BeginInvokeOnMainThread.
            new Task(async () =>
            {
                await Task.Delay(500);

                string values = "";

                // With a label "A", an object view whose Text1 is "B" and a status view, values
                // becomes "A and B and ", and the ADA label's name then follows after a comma.
                for (int i = 0; i < this.MultiBody.Children.Count; i++)
                {
                    var mBody = this.MultiBody.Children[i];

                    if (mBody is Label lblMultiBody)
                    {
                        values += lblMultiBody.Text;
                    }
                    else 
                    if (mBody is AddEditListObjectView addEditListObjectView)
                    {
                        values += addEditListObjectView.Text1.Text;
                    }  

                    // The separator is added even when a child contributes no text.
                    if (i != this.MultiBody.Children.Count - 1)
                        values += " and ";
                }

                this.MultiBody.SetValue(AutomationProperties.NameProperty, $"{values}, {AutomationProperties.GetName(this.ADADescriptionLabel)}");
            }).Start();
        }

        /// <summary>
        /// After 500 ms, SingleBody shows the last text-bearing child, and its name gets the ADA
        /// label's name appended.
        /// </summary>
        private void SetSingleBody()
        {
            new Task(async () =>
            {
                await Task.Delay(500);

                // Every queued task scans all the children, so with labels "A" and "B" each task
                // sets SingleBody to "B".
                for (int i = 0; i < this.MultiBody.Children.Count; i++)
                {
                    var mBody = this.MultiBody.Children[i];

                    if (mBody is Label lblMultiBody)
                    {
                        this.SingleBody.Text = lblMultiBody.Text;
                    }
                    else
                    if (mBody is AddEditListObjectView addEditListObjectView)
                    {
                        this.SingleBody.Text = addEditListObjectView.Text1.Text;
                    }
                }

                // The colour and name are set even when no child matched, which gives empty text
                // followed by ", " and the ADA label's name.
                this.SingleBody.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray73ColorKey];
                this.SingleBody.SetValue(AutomationProperties.NameProperty, $"{this.SingleBody.Text}, {AutomationProperties.GetName(this.ADADescriptionLabel)}");
            }).Start();
        }
    }
}
