using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed class ProgressModalViewModel : BaseViewModel 
    {
        List<string> _titles;
        string _subtitle;
        string _titleTextReader;
        readonly IProgressDialogService _progressDialogService;
        public List<string> Titles { get => this._titles; set => this._titles = value; }
        public string TitleTextReader { set => _titleTextReader = value; }
        public string SubTitle { get => this._subtitle; set => this._subtitle = value; }


        public ProgressModalViewModel(IProgressDialogService progressDialogService)
        {
            this._progressDialogService = progressDialogService;
        }


        /// <summary>
        /// Expects args[0] as a List&lt;string&gt; of titles and args[1] as a string subtitle.
        /// Fewer arguments or other types throw. TitleTextReader is not set here.
        /// </summary>
        public sealed override void OnInitialize(params object[] args)
        {
            this._titles = (List<string>)args[0];
            this._subtitle = (string)args[1];
        }

        /// <summary>
        /// The progress page reads these: the animation anchored small at the bottom instead of
        /// filling the screen, and the animation file to play (null plays the default one).
        /// </summary>
        public bool IsPresentToBottom { get; set; }
        public string AnimationJson { get; set; }
    }
}
