/*
 * A row view for one goal in a goals list. Most inputs are write-only bindable properties that
 * only the XAML bindings read. Type is the one value the code acts on: changing it runs GoalIcon,
 * which sets the badge colors, badge text, value colors and arrow image from application
 * resources, and then UpdateAutomationIds. A change to any of the three automation id inputs only
 * reruns UpdateAutomationIds. Both methods use the same split of GrowDownLetter, NoChange and
 * everything else, so a new ValueMovementType member lands in the upward branch of both unless it
 * is added to each switch.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.UberTile.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class GoalsTileListView : Grid
    {
        #region Bindable Properties

        /// <summary>
        /// Most properties are write-only here and are consumed by XAML bindings on this view.
        /// </summary>
        public static readonly BindableProperty GoalTypeProperty =
            BindableProperty.Create(nameof(GoalType), typeof(string), typeof(GoalsTileListView));

        /// <summary>
        /// The icon source string is only stored for XAML. This is separate from the arrow image
        /// that GoalIcon sets from Type.
        /// </summary>
        public static readonly BindableProperty GoalIconSourceProperty =
            BindableProperty.Create(nameof(GoalIconSource), typeof(string), typeof(GoalsTileListView));

        public static readonly BindableProperty GoalTitleProperty =
            BindableProperty.Create(nameof(GoalTitle), typeof(string), typeof(GoalsTileListView));

        public static readonly BindableProperty GoalBalanceProperty =
            BindableProperty.Create(nameof(GoalBalance), typeof(string), typeof(GoalsTileListView));

        /// <summary>
        /// The 0d and 0 defaults are a double and an int so they match the declared types. Nothing
        /// here formats or checks these change values.
        /// </summary>
        public static readonly BindableProperty AmountChangeValueProperty =
            BindableProperty.Create(nameof(AmountChangeValue), typeof(double), typeof(GoalsTileListView), 0d);

        public static readonly BindableProperty PercentageChangeValueProperty =
            BindableProperty.Create(nameof(PercentageChangeValue), typeof(double), typeof(GoalsTileListView), 0d);

        /// <summary>
        /// A change of Type restyles the row and reassigns automation ids; both follow the same
        /// three-way split.
        /// </summary>
        public static readonly BindableProperty TypeProperty =
            BindableProperty.Create(nameof(Type), typeof(ValueMovementType), typeof(GoalsTileListView), default(ValueMovementType), propertyChanged: OnTypePropertyChanged);

        /// <summary>
        /// TotalSteps and ActualStep start at 0, and nothing in this class checks that ActualStep
        /// stays within TotalSteps.
        /// </summary>
        public static readonly BindableProperty TotalStepsProperty =
            BindableProperty.Create(nameof(TotalSteps), typeof(int), typeof(GoalsTileListView), 0);

        public static readonly BindableProperty ActualStepProperty =
            BindableProperty.Create(nameof(ActualStep), typeof(int), typeof(GoalsTileListView), 0);

        public static readonly BindableProperty TextBalanceDateGoalProperty =
            BindableProperty.Create(nameof(TextBalanceDateGoal), typeof(string), typeof(GoalsTileListView));

        public static readonly BindableProperty TextPercentageGoalProperty =
            BindableProperty.Create(nameof(TextPercentageGoal), typeof(string), typeof(GoalsTileListView));

        /// <summary>
        /// Any change to the three automation id inputs recomputes all child ids from Type; the
        /// values passed in are not used directly.
        /// </summary>
        public static readonly BindableProperty ViewCellAutomationIdProperty =
            BindableProperty.Create(nameof(ViewCellAutomationId), typeof(string), typeof(GoalsTileListView), propertyChanged: AutomationIdPropertyChanged);

        /// <summary>
        /// This shares AutomationIdPropertyChanged with the other id inputs. For example, setting
        /// AutomationIdText to any string while Type is NoChange reapplies the no-change id set and
        /// does not use that string.
        /// </summary>
        public static readonly BindableProperty AutomationIdTextProperty =
            BindableProperty.Create(nameof(AutomationIdText), typeof(string), typeof(GoalsTileListView), propertyChanged: AutomationIdPropertyChanged);

        public static readonly BindableProperty IconAutomationIdProperty =
            BindableProperty.Create(nameof(IconAutomationId), typeof(string), typeof(GoalsTileListView), propertyChanged: AutomationIdPropertyChanged);

        /// <summary>
        /// TapCommand and its parameter are only stored. This class never executes the command.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(GoalsTileListView));

        public static readonly BindableProperty TapCommandParameterProperty =
            BindableProperty.Create(nameof(TapCommandParameter), typeof(object), typeof(GoalsTileListView));

        /// <summary>
        /// The gray line is hidden by default, at false, until a binding sets it to true.
        /// </summary>
        public static readonly BindableProperty IsGrayLineVisibleProperty =
            BindableProperty.Create(nameof(IsGrayLineVisible), typeof(bool), typeof(GoalsTileListView), false);

        #endregion

        #region Public Properties

        /// <summary>
        /// These write-only setters store values for bindings only and cannot be read back from
        /// code.
        /// </summary>
        public string GoalType { set => SetValue(GoalTypeProperty, value); }

        public string GoalIconSource { set => SetValue(GoalIconSourceProperty, value); }

        public string GoalTitle { set => SetValue(GoalTitleProperty, value); }

        public string GoalBalance { set => SetValue(GoalBalanceProperty, value); }

        public double AmountChangeValue { set => SetValue(AmountChangeValueProperty, value); }

        public double PercentageChangeValue { set => SetValue(PercentageChangeValueProperty, value); }

        /// <summary>
        /// Type is the only readable property, because the restyle and id logic switch on it.
        /// </summary>
        public ValueMovementType Type { get => (ValueMovementType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }

        public int TotalSteps { set => SetValue(TotalStepsProperty, value); }

        public int ActualStep { set => SetValue(ActualStepProperty, value); }

        public string TextBalanceDateGoal { set => SetValue(TextBalanceDateGoalProperty, value); }

        public string TextPercentageGoal { set => SetValue(TextPercentageGoalProperty, value); }

        /// <summary>
        /// ADADescription has no property of its own. It writes the accessibility name onto this
        /// Grid itself.
        /// </summary>
        public string ADADescription { set => SetValue(AutomationProperties.NameProperty, value); }

        public string ViewCellAutomationId { set => SetValue(ViewCellAutomationIdProperty, value); }

        public string AutomationIdText { set => SetValue(AutomationIdTextProperty, value); }

        public string IconAutomationId { set => SetValue(IconAutomationIdProperty, value); }

        public ICommand TapCommand { set => SetValue(TapCommandProperty, value); }

        public object TapCommandParameter { set => SetValue(TapCommandParameterProperty, value); }
        
        public bool IsGrayLineVisible { set => SetValue(IsGrayLineVisibleProperty, value); }
        #endregion

        /// <summary>
        /// InitializeComponent creates GridAccesibility, LabelTileValue, ImageTileValueType,
        /// AmountValueGoal and PercentValueGoal, which both switches write to.
        /// </summary>
        public GoalsTileListView()
        {
            InitializeComponent();
        }

        #region Private Methods
        /// <summary>
        /// The old and new values are ignored, because the ids depend only on the current Type.
        /// </summary>
        private static void AutomationIdPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is GoalsTileListView c)) return;
            c.UpdateAutomationIds();
        }

        /// <summary>
        /// GrowDownLetter and NoChange have their own id sets; every other movement value,
        /// including the default, gets the "up right" set.
        /// </summary>
        private void UpdateAutomationIds()
        {
            // This reads Type from the property store at call time, so it always reflects the
            // value just set.
            switch (Type)
            {
                case ValueMovementType.GrowDownLetter:
                    // Down movements share the movement cell id with the up case; only NoChange
                    // uses the no-movement id.
                    GridAccesibility.AutomationId = GoalTileIds.ViewCellValueMovements;
                    LabelTileValue.AutomationId = DashboardIds.Documentsvaluemovementsmallviewdownleftbase;
                    ImageTileValueType.AutomationId = DashboardIds.Documentsvaluemovementsmallviewdownlefticon;
                    AmountValueGoal.AutomationId = DashboardIds.Documentsvaluemovementsmallviewbaseamounttextvaluedownleft;
                    PercentValueGoal.AutomationId = DashboardIds.Documentsvaluemovementsmallviewbasepercenttextvaluedownleft; 
                    break;
                // NoChange is the only case that uses the no-movement cell id. Each of its four
                // child ids ends in nochange.
                case ValueMovementType.NoChange:
                    GridAccesibility.AutomationId = GoalTileIds.ViewCellValueNoMovements;
                    LabelTileValue.AutomationId = DashboardIds.Documentsvaluemovementsmallviewnochangebase;
                    ImageTileValueType.AutomationId = DashboardIds.Documentsvaluemovementsmallviewnochangeicon;
                    AmountValueGoal.AutomationId = DashboardIds.Documentsvaluemovementsmallviewbaseamounttextvaluenochange;
                    PercentValueGoal.AutomationId = DashboardIds.Documentsvaluemovementsmallviewbasepercenttextvaluenochange;
                    break;

                // The default branch also handles GrowUp-style values and any ValueMovementType
                // member added later.
                default:
                    GridAccesibility.AutomationId = GoalTileIds.ViewCellValueMovements;
                    LabelTileValue.AutomationId = DashboardIds.Documentsvaluemovementsmallviewuprightbase;
                    ImageTileValueType.AutomationId = DashboardIds.Documentsvaluemovementsmallviewuprighticon;
                    AmountValueGoal.AutomationId = DashboardIds.Documentsvaluemovementsmallviewbaseamounttextvalueupright;
                    PercentValueGoal.AutomationId = DashboardIds.Documentsvaluemovementsmallviewbasepercenttextvalueupright;
                    break;
            }
        }

        /// <summary>
        /// GoalIcon and UpdateAutomationIds write different properties of the children, so either
        /// could run first with the same outcome.
        /// </summary>
        private static void OnTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is GoalsTileListView c)) return;
            c.GoalIcon();
            c.UpdateAutomationIds();
        }

        /// <summary>
        /// Colors, badge text and arrow icon for the row. Any unlisted ValueMovementType value
        /// falls into the upward styling.
        /// </summary>
        private void GoalIcon()
        {
            // For example, with Type set to NoChange the badge gets the info background and info
            // dark text and shows AppResource.Constant0. Amount and percent turn info dark, and
            // the image becomes ic_chart_movement.png.
            switch(Type)
            {
                case ValueMovementType.GrowDownLetter:
                    // The Resources indexer throws when a key is missing, and the cast fails if
                    // the entry is not a Color. So each ColorHelper key must be defined as a Color
                    // in the application resources.
                    LabelTileValue.BackgroundColor = (Color)Application.Current.Resources[ColorHelper.AccBackError];
                    LabelTileValue.TextColor = (Color)Application.Current.Resources[ColorHelper.Acc_Primary_Error_Dark]; 
                    // The badge text comes from localized resources, so each branch shows a
                    // different string from AppResource.
                    LabelTileValue.Text = AppResource.Loan_IconVMPercentDown;

                    AmountValueGoal.TextColor = (Color)Application.Current.Resources[ColorHelper.Acc_Primary_Error_Dark];
                    PercentValueGoal.TextColor = (Color)Application.Current.Resources[ColorHelper.Acc_Primary_Error_Dark];

                    // The string converts implicitly to a file image source, so the named file
                    // must ship with each platform's images.
                    ImageTileValueType.Source = "ic_arrow_down.png";
                    break;
                case ValueMovementType.NoChange:
                    LabelTileValue.BackgroundColor = (Color)Application.Current.Resources[ColorHelper.AccBackInfo];
                    LabelTileValue.TextColor = (Color)Application.Current.Resources[ColorHelper.Acc_Primary_Info_Dark];
                    LabelTileValue.Text = AppResource.Constant0;

                    AmountValueGoal.TextColor = (Color)Application.Current.Resources[ColorHelper.Acc_Primary_Info_Dark];
                    PercentValueGoal.TextColor = (Color)Application.Current.Resources[ColorHelper.Acc_Primary_Info_Dark];

                    // NoChange shows a flat chart icon instead of an arrow.
                    ImageTileValueType.Source = "ic_chart_movement.png";
                    break;
                default:
                    LabelTileValue.BackgroundColor = (Color)Application.Current.Resources[ColorHelper.AccBackAffirmative];
                    LabelTileValue.TextColor = (Color)Application.Current.Resources[ColorHelper.Acc_Primary_ValueLowLight];
                    LabelTileValue.Text = AppResource.Loan_IconVMPercentUp;

                    // Upward amount and percent use the affirmative icon color, while the badge
                    // text uses the value low-light color.
                    AmountValueGoal.TextColor = (Color)Application.Current.Resources[ColorHelper.AccIconAffirmative];
                    PercentValueGoal.TextColor = (Color)Application.Current.Resources[ColorHelper.AccIconAffirmative];

                    // Every Type that is neither GrowDownLetter nor NoChange, including the enum
                    // default, shows the up arrow.
                    ImageTileValueType.Source = "ic_arrow_up.png";
                    break;
            }
        }
        #endregion
    }
}
