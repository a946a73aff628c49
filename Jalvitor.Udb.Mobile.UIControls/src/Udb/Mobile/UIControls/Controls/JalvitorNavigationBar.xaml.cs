/*
 * Builds a navigation bar that switches between a header layout and a title layout, with left and
 * right icons, badges, a title and an optional link to a scroll view. Most bindable properties are
 * only stored by this class. Six register change callbacks, and each of those calls an instance
 * method that reads current values back with GetValue. NavigationBarType decides which named
 * elements those methods touch, so it must be set before the icon descriptions, the scroll view
 * reference and the scroll margins, and the reference must be set before the margins. When an icon
 * description is empty and no command is given, a default description and a command that pops the
 * current modal page are filled in.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorNavigationBar : Grid
    {
        /// <summary>
        /// The default is the enum's zero value, and the callback fires only on a real change, so
        /// assigning that same value leaves SetNavigationBarType uncalled and DefineHeader and
        /// DefineTitle keep the visibility they already have.
        /// </summary>
        public static readonly BindableProperty NavigationBarTypeProperty = BindableProperty.Create(nameof(NavigationBarType), typeof(NavigationBarType), typeof(JalvitorNavigationBar), propertyChanged: NavigationBarTypePropertyChanged);
        /// <summary>
        /// Left and right commands may be filled in by LeftIconDefaultAction and
        /// RightIconDefaultAction when the matching description is empty and no command has been
        /// set.
        /// </summary>
        public static readonly BindableProperty LeftIconCommandProperty = BindableProperty.Create(nameof(LeftIconCommand), typeof(ICommand), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightIconCommandProperty = BindableProperty.Create(nameof(RightIconCommand), typeof(ICommand), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty TitleLabelCommandProperty = BindableProperty.Create(nameof(TitleLabelCommand), typeof(ICommand), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftIconCommandParameterProperty = BindableProperty.Create(nameof(LeftIconCommandParameter), typeof(object), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightIconCommandParameterProperty = BindableProperty.Create(nameof(RightIconCommandParameter), typeof(object), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty TitleLabelCommandParameterProperty = BindableProperty.Create(nameof(TitleLabelCommandParameter), typeof(object), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightIconColorProperty = BindableProperty.Create(nameof(RightIconColor), typeof(Color), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftIconColorProperty = BindableProperty.Create(nameof(LeftIconColor), typeof(Color), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftIconProperty = BindableProperty.Create(nameof(LeftIcon), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightIconProperty = BindableProperty.Create(nameof(RightIcon), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty HeaderTitleProperty = BindableProperty.Create(nameof(HeaderTitle), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty TrailingTitleProperty = BindableProperty.Create(nameof(TrailingTitle), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty HasLeftIconProperty = BindableProperty.Create(nameof(HasLeftIcon), typeof(bool), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty HasRightIconProperty = BindableProperty.Create(nameof(HasRightIcon), typeof(bool), typeof(JalvitorNavigationBar));
        /// <summary>
        /// IsRightIconEnabled is the only bool here that defaults to true; the other bool
        /// properties start false.
        /// </summary>
        public static readonly BindableProperty IsRightIconEnabledProperty = BindableProperty.Create(nameof(IsRightIconEnabled), typeof(bool), typeof(JalvitorNavigationBar), true);
        public static readonly BindableProperty HasTitleLabelProperty = BindableProperty.Create(nameof(HasTitleLabel), typeof(bool), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftIconTabIndexProperty = BindableProperty.Create(nameof(LeftIconTabIndex), typeof(int), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightIconTabIndexProperty = BindableProperty.Create(nameof(RightIconTabIndex), typeof(int), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightIconMarginProperty = BindableProperty.Create(nameof(RightIconMargin), typeof(Thickness), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty TitleLabelTabIndexProperty = BindableProperty.Create(nameof(TitleLabelTabIndex), typeof(int), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftIconAutomationIdProperty = BindableProperty.Create(nameof(LeftIconAutomationId), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightIconAutomationIdProperty = BindableProperty.Create(nameof(RightIconAutomationId), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty TitleLabelAutomationIdProperty = BindableProperty.Create(nameof(TitleLabelAutomationId), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftIconDescriptionProperty = BindableProperty.Create(nameof(LeftIconDescription), typeof(string), typeof(JalvitorNavigationBar), propertyChanged: LeftIconDescriptionPropertyChanged);
        public static readonly BindableProperty RightIconDescriptionProperty = BindableProperty.Create(nameof(RightIconDescription), typeof(string), typeof(JalvitorNavigationBar), propertyChanged: RightIconDescriptionPropertyChanged);
        public static readonly BindableProperty TitleDescriptionProperty = BindableProperty.Create(nameof(TitleDescription), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty HasLeftBadgeProperty = BindableProperty.Create(nameof(HasLeftBadge), typeof(bool), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftBadgeColorProperty = BindableProperty.Create(nameof(LeftBadgeColor), typeof(Color), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty HasRightBadgeProperty = BindableProperty.Create(nameof(HasRightBadge), typeof(bool), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightBadgeColorProperty = BindableProperty.Create(nameof(RightBadgeColor), typeof(Color), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightFrameBackgroundColorProperty = BindableProperty.Create(nameof(RightFrameBackgroundColor), typeof(Color), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightFrameBorderColorProperty = BindableProperty.Create(nameof(RightFrameBorderColor), typeof(Color), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightFrameCornerRadiusProperty = BindableProperty.Create(nameof(RightFrameCornerRadius), typeof(CornerRadius), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty IsRightIconCornerRadiusSameAllCornersProperty = BindableProperty.Create(nameof(IsRightIconCornerRadiusSameAllCorners), typeof(bool), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftBadgeAutomationIdProperty = BindableProperty.Create(nameof(LeftBadgeAutomationId), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightBadgeAutomationIdProperty = BindableProperty.Create(nameof(RightBadgeAutomationId), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty LeftBadgeDescriptionProperty = BindableProperty.Create(nameof(LeftBadgeDescription), typeof(string), typeof(JalvitorNavigationBar));
        public static readonly BindableProperty RightBadgeDescriptionProperty = BindableProperty.Create(nameof(RightBadgeDescription), typeof(string), typeof(JalvitorNavigationBar));
        /// <summary>
        /// ScrollStart and ScrollEnd default to 0.0, so assigning 0 does not run their callbacks or
        /// touch the behavior margins.
        /// </summary>
        public static readonly BindableProperty ScrollStartProperty = BindableProperty.Create(nameof(ScrollStart), typeof(double), typeof(JalvitorNavigationBar), propertyChanged: ScrollStartPropertyChanged);
        public static readonly BindableProperty ScrollEndProperty = BindableProperty.Create(nameof(ScrollEnd), typeof(double), typeof(JalvitorNavigationBar), propertyChanged: ScrollEndPropertyChanged);
        public static readonly BindableProperty TitleColorProperty = BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(JalvitorNavigationBar));
        /// <summary>
        /// Registered under the name ScrollViewReference, which is the name bindings must use, even
        /// though the field is named ScrollViewControlProperty.
        /// </summary>
        public static readonly BindableProperty ScrollViewControlProperty = BindableProperty.Create(nameof(ScrollViewReference), typeof(View), typeof(JalvitorNavigationBar), propertyChanged: ScrollViewControlChanged);

        /// <summary>
        /// The CLR wrappers are setter-only; the class reads every value back through GetValue on
        /// the bindable property.
        /// </summary>
        public NavigationBarType NavigationBarType { set { SetValue(NavigationBarTypeProperty, value); } }
        public ICommand LeftIconCommand { set { SetValue(LeftIconCommandProperty, value); } }
        public ICommand RightIconCommand { set { SetValue(RightIconCommandProperty, value); } }
        public ICommand TitleLabelCommand { set { SetValue(TitleLabelCommandProperty, value); } }
        public object LeftIconCommandParameter { set { SetValue(LeftIconCommandParameterProperty, value); } }
        public object RightIconCommandParameter { set { SetValue(RightIconCommandParameterProperty, value); } }
        public object TitleLabelCommandParameter { set { SetValue(TitleLabelCommandParameterProperty, value); } }
        public Color RightIconColor { set { SetValue(RightIconColorProperty, value); } }
        public Color LeftIconColor { set { SetValue(LeftIconColorProperty, value); } }
        public string LeftIcon { set { SetValue(LeftIconProperty, value); } }
        public string RightIcon { set { SetValue(RightIconProperty, value); } }
        public string HeaderTitle { set { SetValue(HeaderTitleProperty, value); } }
        public string TrailingTitle { set { SetValue(TrailingTitleProperty, value); } }
        public bool HasLeftIcon { set { SetValue(HasLeftIconProperty, value); } }
        public bool HasRightIcon { set { SetValue(HasRightIconProperty, value); } }
        public bool IsRightIconEnabled { set { SetValue(IsRightIconEnabledProperty, value); } }
        public bool HasTitleLabel { set { SetValue(HasTitleLabelProperty, value); } }
        public int LeftIconTabIndex { set { SetValue(LeftIconTabIndexProperty, value); } }
        public int RightIconTabIndex { set { SetValue(RightIconTabIndexProperty, value); } }
        public Thickness RightIconMargin { set { SetValue(RightIconMarginProperty, value); } }
        public int TitleLabelTabIndex { set { SetValue(TitleLabelTabIndexProperty, value); } }
        public string LeftIconAutomationId { set { SetValue(LeftIconAutomationIdProperty, value); } }
        public string RightIconAutomationId { set { SetValue(RightIconAutomationIdProperty, value); } }
        public string TitleLabelAutomationId { set { SetValue(TitleLabelAutomationIdProperty, value); } }
        public string LeftIconDescription { set { SetValue(LeftIconDescriptionProperty, value); } }
        public string RightIconDescription { set { SetValue(RightIconDescriptionProperty, value); } }
        public string TitleDescription { set { SetValue(TitleDescriptionProperty, value); } }
        public bool HasLeftBadge { set { SetValue(HasLeftBadgeProperty, value); } }
        public Color LeftBadgeColor { set { SetValue(LeftBadgeColorProperty, value); } }
        public bool HasRightBadge { set { SetValue(HasRightBadgeProperty, value); } }
        public Color RightBadgeColor { set { SetValue(RightBadgeColorProperty, value); } }
        public Color RightFrameBackgroundColor { set { SetValue(RightFrameBackgroundColorProperty, value); } }
        public Color RightFrameBorderColor { set { SetValue(RightFrameBorderColorProperty, value); } }
        public CornerRadius RightFrameCornerRadius { set { SetValue(RightFrameCornerRadiusProperty, value); } }
        public bool IsRightIconCornerRadiusSameAllCorners { set { SetValue(IsRightIconCornerRadiusSameAllCornersProperty, value); } }
        public string LeftBadgeAutomationId { set { SetValue(LeftBadgeAutomationIdProperty, value); } }
        public string RightBadgeAutomationId { set { SetValue(RightBadgeAutomationIdProperty, value); } }
        public string LeftBadgeDescription { set { SetValue(LeftBadgeDescriptionProperty, value); } }
        public string RightBadgeDescription { set { SetValue(RightBadgeDescriptionProperty, value); } }
        public double ScrollStart { set { SetValue(ScrollStartProperty, value); } }
        public double ScrollEnd { set { SetValue(ScrollEndProperty, value); } }
        public Color TitleColor { set { SetValue(TitleColorProperty, value); } }
        public View ScrollViewReference { set { SetValue(ScrollViewControlProperty, value); } }

        public JalvitorNavigationBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each callback ignores bindables that are not this control. It then calls an instance
        /// method that reads the current property values instead of using oldValue or newValue.
        /// </summary>
        private static void NavigationBarTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorNavigationBar control))
                return;

            control.SetNavigationBarType();
        }

        /// <summary>
        /// Runs whenever LeftIconDescription changes, including the change made by
        /// LeftIconDefaultAction, so SetLeftIconDescription can run once nested inside itself.
        /// </summary>
        private static void LeftIconDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorNavigationBar control))
                return;

            control.SetLeftIconDescription();
        }

        private static void RightIconDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorNavigationBar control))
                return;

            control.SetRightIconDescription();
        }

        private static void ScrollStartPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorNavigationBar control))
                return;

            control.SetScrollStart();
        }

        private static void ScrollEndPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorNavigationBar control))
                return;

            control.SetScrollEnd();
        }
        /// <summary>
        /// Runs on each change of ScrollViewReference. Whether and where a behavior is attached
        /// depends on NavigationBarType at that moment.
        /// </summary>
        private static void ScrollViewControlChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorNavigationBar control))
                return;

            control.UpdateBehaviors();
        }

        /// <summary>
        /// When the type is HEADER or TITLE, exactly one of the two layouts is visible; any other
        /// value hides both.
        /// </summary>
        private void SetNavigationBarType()
        {
            DefineHeader.IsVisible = (NavigationBarType)GetValue(NavigationBarTypeProperty) == NavigationBarType.HEADER;
            DefineTitle.IsVisible = (NavigationBarType)GetValue(NavigationBarTypeProperty) == NavigationBarType.TITLE;
        }

        /// <summary>
        /// Reads HasLeftIcon and NavigationBarType as they stand when the description changes, so
        /// both need their values first. If HasLeftIcon is still false at that point, the
        /// description is applied to neither image, and nothing here revisits it when HasLeftIcon
        /// later turns true.
        /// </summary>
        private void SetLeftIconDescription()
        {
            if (!(bool)GetValue(HasLeftIconProperty)) return;
            
            // Defaults apply only when the description is null or empty and no command was
            // supplied; a command without a description leaves the name empty. Example:
            // HasLeftIcon is true, the description is set to "" and there is no command.
            // LeftIconDefaultAction sets "Back", which re-enters this method; the nested call
            // skips this block and names the image "Back", and the outer call then names it again.
            if((bool)GetValue(HasLeftIconProperty) && string.IsNullOrEmpty((string)GetValue(LeftIconDescriptionProperty)) && GetValue(LeftIconCommandProperty) == null)
            {
                LeftIconDefaultAction();
            }

            // Picks the image of the visible layout: TopImageLeftIcon for HEADER and ImageLeftIcon
            // for TITLE. Other types set no name, and a null image makes the method return without
            // naming anything.
            switch ((NavigationBarType)GetValue(NavigationBarTypeProperty))
            {
                case NavigationBarType.HEADER:
                    if (TopImageLeftIcon is null)
                        return;
                    AutomationProperties.SetName(TopImageLeftIcon, (string)GetValue(LeftIconDescriptionProperty));
                    break;
                case NavigationBarType.TITLE:
                    if (ImageLeftIcon is null)
                        return;
                    AutomationProperties.SetName(ImageLeftIcon, (string)GetValue(LeftIconDescriptionProperty));
                    break;
            }
        }

        /// <summary>
        /// Assigns through the public setters, so their change callbacks run. Setting
        /// LeftIconDescription re-enters SetLeftIconDescription before the command is assigned. The
        /// description is "Back" for every bar type.
        /// </summary>
        private void LeftIconDefaultAction()
        {
            LeftIconDescription = (NavigationBarType)GetValue(NavigationBarTypeProperty) switch
            {
                NavigationBarType.HEADER => "Back",
                NavigationBarType.TITLE  => "Back",
                _ => "Back",
            };
            // The default command pops the top modal page from
            // Application.Current.MainPage.Navigation. The lambda discards the returned task, so
            // the command finishes before the pop completes.
            LeftIconCommand = new Command(() => Application.Current.MainPage.Navigation.PopModalAsync());
        }
        private void RightIconDefaultAction()
        {
            // HEADER bars get "Report" and every other type gets "Menu". Setting
            // RightIconDescription re-enters SetRightIconDescription through its callback before
            // the command below is assigned.
            RightIconDescription = (NavigationBarType)GetValue(NavigationBarTypeProperty) switch
            {
                NavigationBarType.HEADER => "Report",
                _ => "Menu",
            };
            // Uses the same default as the left icon: it pops the current modal page without
            // awaiting the task.
            RightIconCommand = new Command(() => Application.Current.MainPage.Navigation.PopModalAsync());
        }

        /// <summary>
        /// Mirrors SetLeftIconDescription for the right icon, using TopImageRightIcon for HEADER
        /// and ImageRightIcon for TITLE. The same ordering rule holds: HasRightIcon and
        /// NavigationBarType must already hold their values when RightIconDescription changes.
        /// </summary>
        private void SetRightIconDescription()
        {
            if (!(bool)GetValue(HasRightIconProperty)) return;
            if ((bool)GetValue(HasRightIconProperty) && string.IsNullOrEmpty((string)GetValue(RightIconDescriptionProperty)) && GetValue(RightIconCommandProperty) == null)
            {
                // The nested SetRightIconDescription call triggered inside RightIconDefaultAction
                // names the image first; the switch below then sets the same name again.
                RightIconDefaultAction();
            }
            switch ((NavigationBarType)GetValue(NavigationBarTypeProperty))
            {
                case NavigationBarType.HEADER:
                    if (TopImageRightIcon is null)
                        return;
                    AutomationProperties.SetName(TopImageRightIcon, (string)GetValue(RightIconDescriptionProperty));
                    break;
                case NavigationBarType.TITLE:
                    if (ImageRightIcon is null)
                        return;
                    AutomationProperties.SetName(ImageRightIcon, (string)GetValue(RightIconDescriptionProperty));
                    break;
            }
        }

        /// <summary>
        /// Attaches a ScrollToButtonBehavior to the stack of the current layout and points it at
        /// the referenced view. A reference that is not a ScrollView gives the behavior a null
        /// ScrollViewControl through the as-cast. Clearing the reference to null returns early and
        /// removes nothing already attached, and each non-null change adds another behavior rather
        /// than replacing one.
        /// </summary>
        private void UpdateBehaviors()
        {
            if (GetValue(ScrollViewControlProperty) is null)
                return;

            // The stack is chosen now, so NavigationBarType must be set before the reference;
            // changing the type later does not move an attached behavior.
            switch ((NavigationBarType)GetValue(NavigationBarTypeProperty))
            {
                case NavigationBarType.HEADER:
                    if (TopStackHeader is null)
                        return;
                    TopStackHeader.Behaviors.Add(
                        new ScrollToButtonBehavior
                        {
                            ScrollViewControl = GetValue(ScrollViewControlProperty) as ScrollView
                        });
                    break;
                case NavigationBarType.TITLE:
                    if (TopStackTitleBar is null)
                        return;
                    TopStackTitleBar.Behaviors.Add(
                        new ScrollToButtonBehavior
                        {
                            ScrollViewControl = GetValue(ScrollViewControlProperty) as ScrollView
                        });
                    break;
            }
        }

        /// <summary>
        /// Copies ScrollStart into the MarginTop of the behavior found on the current layout's
        /// stack. If the lookup returns null, for example because the reference was never set or
        /// was set under a different type, the value is dropped and not reapplied later.
        /// ScrollViewReference therefore has to be set before ScrollStart.
        /// </summary>
        private void SetScrollStart()
        {
            switch ((NavigationBarType)GetValue(NavigationBarTypeProperty))
            {
                // Switch cases are tested in order, so this guarded case must come before the
                // plain HEADER case; a null stack then returns here instead of reaching the
                // Behaviors access below.
                case NavigationBarType.HEADER when TopStackHeader is null:
                    return;
                case NavigationBarType.HEADER:
                {
                    var behavior = TopStackHeader.Behaviors.GetBehaviour<ScrollToButtonBehavior>();
                    if (behavior is null)
                        return;

                    behavior.MarginTop = (double)GetValue(ScrollStartProperty);
                    break;
                }
                // Same guard for the title layout: it keeps a null TopStackTitleBar from reaching
                // the Behaviors lookup in the next case.
                case NavigationBarType.TITLE when TopStackTitleBar is null:
                    return;
                case NavigationBarType.TITLE:
                {
                    var behavior = TopStackTitleBar.Behaviors.GetBehaviour<ScrollToButtonBehavior>();
                    if (behavior is null)
                        return;

                    behavior.MarginTop = (double)GetValue(ScrollStartProperty);
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the same lookup as SetScrollStart but writes ScrollEnd into MarginBottom. It has
        /// the same need for ScrollViewReference to be set first, and it drops the value when no
        /// behavior is found.
        /// </summary>
        private void SetScrollEnd()
        {
            switch ((NavigationBarType)GetValue(NavigationBarTypeProperty))
            {
                case NavigationBarType.HEADER when TopStackHeader is null:
                    return;
                case NavigationBarType.HEADER:
                {
                    var behavior = TopStackHeader.Behaviors.GetBehaviour<ScrollToButtonBehavior>();
                    if (behavior is null)
                        return;

                    behavior.MarginBottom = (double)GetValue(ScrollEndProperty);
                    break;
                }
                case NavigationBarType.TITLE when TopStackTitleBar is null:
                    return;
                case NavigationBarType.TITLE:
                {
                    var behavior = TopStackTitleBar.Behaviors.GetBehaviour<ScrollToButtonBehavior>();
                    if (behavior is null)
                        return;

                    behavior.MarginBottom = (double)GetValue(ScrollEndProperty);
                    break;
                }
            }
        }
    }
}
