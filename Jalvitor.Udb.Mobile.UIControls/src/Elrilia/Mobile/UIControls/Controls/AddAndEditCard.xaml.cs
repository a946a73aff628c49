/*
 * Shows a card with a title, a body built from BodyItemModel items and an add action that has two
 * looks, "ADD" and "ADDED". Its write-only properties push values straight onto the XAML-named
 * children, most through static handlers written in the bindable-property callback shape. Type
 * only stores the list type, and Body reads that type while it builds the body rows, so Type must
 * be set before Body. IsItemEnabled, IsItemSelected and the end of the selection highlight
 * animation all switch the add action between its two looks. Label rows also schedule a delayed
 * copy of their text into SingleBody.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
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
    public partial class AddAndEditCard : Grid
    {
        /// <summary>
        /// Written by Type and read only by OnBodyChanged to choose the view built for each body
        /// item. Setting Type does not rebuild rows that already exist, so rows built before Type
        /// is set keep the list type held at that time.
        /// </summary>
        private AddEditListType listType;

        /// <summary>
        /// True hides IconImage and plays the loading Lottie animation in its place. False swaps
        /// the two back and leaves LoadingIcon's animation assigned.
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

        public AddEditListType Type
        {
            set
            {
                OnTypeChaanged(this, null, value);
            }
        }

        /// <summary>
        /// Title is made visible on every set, even when the value is null or empty.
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
        /// Each assignment throws away the current rows and rebuilds them from the new collection.
        /// Later changes inside the same collection are not picked up.
        /// </summary>
        public ObservableCollection<BodyItemModel> Body
        {
            set
            {
                OnBodyChanged(this, null, value);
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
        /// Both body views get the same screen-reader name, so the name is there whichever of the
        /// two is shown.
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

        public string BodyAutomationId
        {
            set
            {
                this.MultiBody.SetValue(AutomationIdProperty, value);
                this.SingleBody.SetValue(AutomationIdProperty, value);
            }
        }

        public string ActionLabelAutomationId
        {
            set
            {
                // The interpolation turns a null value into an empty string before it becomes the
                // AutomationId.
                this.ActionButton.SetValue(AutomationIdProperty, $"{value}");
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
        /// The command is also stored as its own parameter, so TapCommandParameter must be set
        /// after TapCommand or it gets overwritten. Clearing the container style drops the style
        /// set in XAML.
        /// </summary>
        public ICommand TapCommand
        {
            set
            {
                this.AddTap.Command = value;
                this.AddTap.CommandParameter = this.AddTap.Command;
                AddEditContainer.Style = null;
            }
        }

        public object TapCommandParameter
        {
            set
            {
                this.AddTap.CommandParameter = value;
            }
        }

        /// <summary>
        /// True gives the "ADD" look with one-tap input enabled. False gives the "ADDED" look with
        /// the tap disabled.
        /// </summary>
        public bool IsItemEnabled
        {
            set
            {
                IsItemEnabledChanged(this, false, value);
            }
        }

        /// <summary>
        /// Uses the opposite of IsItemEnabled: a selected item gets the "ADDED" look. Whichever of
        /// the two properties is set last decides the look.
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

        /// <summary>
        /// Only MultiBody's visibility changes here. SingleBody's visibility is left to the XAML.
        /// </summary>
        public bool IsSingleLine
        {
            set
            {
                OnSingleLineChanged(this, false, value);
            }
        }

        public AddAndEditCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When the selection highlight animation finishes, the card moves to the "ADDED" look if
        /// it is still showing "ADD".
        /// </summary>
        void SelectionHighlightEffect_AnimationCompleted(object sender, EventArgs e)
        {
            AddAnimationAction(sender);
        }

        static void OnTypeChaanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as AddAndEditCard;

            control.listType = (AddEditListType)newValue;
        }

        /// <summary>
        /// Only MultiBody is toggled. True hides the stacked rows so that only the single-line text
        /// is left.
        /// </summary>
        static void OnSingleLineChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as AddAndEditCard;
            var isSingleLine = (bool)newValue;

            control.MultiBody.IsVisible = !isSingleLine;
        }

        /// <summary>
        /// Clearing SingleBody and MultiBody first keeps a second assignment from adding to the old
        /// rows. A null collection shows the NoBody placeholder and builds nothing.
        /// </summary>
        static void OnBodyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as AddAndEditCard;
            var value = (ObservableCollection<BodyItemModel>)newValue;

            control.SingleBody.Text = string.Empty;
            control.MultiBody.Children.Clear();

            if(value is null)
            {
                control.MultiBody.Children.Clear();
                control.NoBody.IsVisible = true;
                return;
            }

            // MaskedString and None become gray 13-point labels. Object and StatusLabel become
            // views bound to the item. Any other list type adds nothing for that item.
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
                        // A delayed SingleBody update is queued once per label row. For three
                        // label rows "A", "B" and "C", three runs follow, and each leaves
                        // SingleBody showing "C".
                        control.SetSingleBody();
                        break;
                    case AddEditListType.Object:

                        var objectBody = new AddEditListObjectView();
                        objectBody.BindingContext = item;

                        control.MultiBody.Children.Add(objectBody);

                        break;
                    case AddEditListType.StatusLabel:

                        var statusBody = new StatusLabelView();
                        statusBody.BindingContext = item;

                        control.MultiBody.Children.Add(statusBody);

                        break;
                    default:
                        break;
                }
            }
        }

        static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as AddAndEditCard;

            control.Title.Text = newValue as string;

            if (newValue == null)
            {
                control.Title.Text = "Title here";
                control.Title.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray54ColorKey];
            }

            control.Title.IsVisible = true;
        }

        /// <summary>
        /// Only newValue is read. True uses the "AC4" accent color and the plus icon, and enables a
        /// single-tap gesture. False uses gray with a white-bordered check icon and turns the tap
        /// gesture off.
        /// </summary>
        static void IsItemEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as AddAndEditCard;
            var selectionValue = (bool)newValue;

            if (selectionValue)
            {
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
                control.AddIconOuterFrame.BackgroundColor = Color.Transparent;
                control.AddIconInnerFrame.BackgroundColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];
                control.AddIconInnerFrame.BorderColor = Color.White;
                control.IconImage.Source = "CheckIcon";
                control.ActionLabel.Text = "ADDED";
                control.ActionLabel.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];
                control.AddTap.IsEnabled = false;
                control.AddTap.NumberOfTapsRequired = 0;
                control.Title.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray37ColorKey];

                // Triggers are cleared only in the disabled branch. Setting the card back to
                // enabled does not bring them back.
                control.Triggers.Clear();
            }
        }

        /// <summary>
        /// The check ignores case, so "Add" or "add" also count. The look applied is the same as
        /// the disabled branch of IsItemEnabledChanged, except that Triggers are kept.
        /// </summary>
        void AddAnimationAction(object obj)
        {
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

        private void SetADADescription()
        {
            new Task(async () =>
            {
                await Task.Delay(500);

                string values = "";

                for (int i = 0; i < this.MultiBody.Children.Count; i++)
                {
                    var mBody = this.MultiBody.Children[i];

                    if (mBody is Label lblMultiBody)
                    {
                        values += lblMultiBody.Text;
                    }
                    else if(mBody is AddEditListObjectView addEditListObjectView)
                    {
                        values += addEditListObjectView.Text1.Text;
                    }

                    if (i != this.MultiBody.Children.Count - 1)
                        values += " and ";
                }

                this.MultiBody.SetValue(AutomationProperties.NameProperty, $"{values}, {AutomationProperties.GetName(this.ADADescriptionLabel)}");
            }).Start();
        }

        /// <summary>
        /// After a 500 ms wait, the loop walks every row and overwrites SingleBody.Text each time.
        /// The last Label or AddEditListObjectView row wins, and StatusLabelView rows are skipped.
        /// The screen-reader name then joins that text with ADADescriptionLabel's name, for example
        /// "C, &lt;description&gt;".
        /// </summary>
        private void SetSingleBody()
        {
            new Task(async () =>
            {
                await Task.Delay(500);

                for (int i = 0; i < this.MultiBody.Children.Count; i++)
                {
                    var mBody = this.MultiBody.Children[i];

                    if (mBody is Label lblMultiBody)
                    {
                        this.SingleBody.Text = lblMultiBody.Text;
                    }
                    else if (mBody is AddEditListObjectView addEditListObjectView)
                    {
                        this.SingleBody.Text = addEditListObjectView.Text1.Text;
                    }
                }

                this.SingleBody.TextColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray73ColorKey];
                this.SingleBody.SetValue(AutomationProperties.NameProperty, $"{this.SingleBody.Text}, {AutomationProperties.GetName(this.ADADescriptionLabel)}");
            }).Start();
        }
    }
}
