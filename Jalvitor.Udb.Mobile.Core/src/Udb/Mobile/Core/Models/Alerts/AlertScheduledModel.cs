/*
 * Holds one scheduled alert row for the manage list. The five properties backed by private fields
 * are set through ObservableObject.SetProperty and notify bound views only when the value actually
 * changes. The other properties are plain auto-properties with no notification, so changing them
 * after binding does not refresh the view.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Alerts.Enums;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    public sealed class AlertScheduledModel : ObservableObject
    {
        #region Private Members

        private string _alertTypeString,
            _iconSource,
            _descriptionDisplay;
        private AlertInfo _alertInfo;
        private UdbAlertType _alertTypeEnum;

        #endregion Private Members

        #region Public Properties

        public string AlertTypeString
        {
            get => _alertTypeString;
            set => SetProperty(ref _alertTypeString, value);
        }

        public string IconSource
        {
            get => _iconSource;
            set => SetProperty(ref _iconSource, value);
        }

        public AlertInfo AlertInfo
        {
            get => _alertInfo;
            set => SetProperty(ref _alertInfo, value);
        }

        public string DescriptionDisplay
        {
            get => _descriptionDisplay;
            set => SetProperty(ref _descriptionDisplay, value);
        }
        /// <summary>
        /// AlertTypeEnum, UdbAlertType and EventTypeModel all hold a UdbAlertType but are stored
        /// separately; nothing here copies one into another.
        /// </summary>
        public UdbAlertType AlertTypeEnum
        {
            get => _alertTypeEnum;
            set => SetProperty(ref _alertTypeEnum, value);
        }

        /// <summary>
        /// The scheduled alert as the manage list shows it: its id, kind, account, when it was last
        /// changed, its title and tags, and the scores it tells of.
        /// </summary>
        public Guid Id { get; set; }
        public Guid UdbAlertScheduledId { get; set; }
        public UdbAlertType UdbAlertType { get; set; }
        public UdbAlertType EventTypeModel { get; set; }
        public string AccountNumber { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Title { get; set; }
        public string FormattedTagW1 { get; set; }
        public string FormattedTagW2 { get; set; }
        /// <summary>
        /// Null means unset and is distinct from false, so readers must handle all three states.
        /// </summary>
        public bool? IsCreditScoreChangedAlert { get; set; }
        /// <summary>
        /// Neither score list is initialized, so both are null until assigned; check before
        /// enumerating.
        /// </summary>
        public List<Jalvitor.Udb.Models.Scores.Score> JsonScores { get; set; }
        public List<Jalvitor.Udb.Models.Scores.Score> Scores { get; set; }

        #endregion Public Properties
    }
}
