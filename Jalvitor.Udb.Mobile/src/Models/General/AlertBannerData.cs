/*
 * Holds the settings for one alert banner: visibility, message text, a locked-account flag, a
 * theme level, an icon with its vertical placement and margin, the message margin, and a
 * hyperlink's text and command. The setters write their fields directly and raise no change event
 * of their own.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;

using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;

using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed partial class AlertBannerData : BaseViewModel
    {
        #region | Fields |

        bool _isVisible;
        string _text;
        bool _isLockedAcctBanner;
        AlertBannerTheme _alertBannerTheme;
        string _iconValue;
        LayoutOptions _iconVerticalOption;
        Thickness _iconMargin;
        /// <summary>
        /// Thickness is a struct, so both margins are zero on every side until set.
        /// </summary>
        Thickness _messageMargin;

        string _hyperLinkText;
        /// <summary>
        /// The hyperlink text and command are set separately. The command is whatever ICommand the
        /// caller supplies.
        /// </summary>
        ICommand _hyperLinkCommand;

        #endregion

        #region | Properties |

        public bool IsVisible { get => _isVisible; set => _isVisible = value; }
        public string Text { get => _text; set => _text = value; }
        public bool IsLockedAcctBanner { set => _isLockedAcctBanner = value; }

        public AlertBannerTheme Level { get => _alertBannerTheme; set => _alertBannerTheme = value; }
        /// <summary>
        /// Icon is internal, so only code in this assembly can read or set the icon value. The
        /// other members are public.
        /// </summary>
        internal string Icon { get => _iconValue; set => _iconValue = value; }
        public LayoutOptions IconVerticalOption { set => _iconVerticalOption = value; }
        public Thickness IconMargin { set => _iconMargin = value; }
        public Thickness MessageMargin { set => _messageMargin = value; }
        public string HyperLinkText { set => _hyperLinkText = value; }
        public ICommand HyperLinkCommand { set => _hyperLinkCommand = value; }

        #endregion

        #region | Ctors |

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlertBannerData()
        {

        }

        #endregion
    }
}
