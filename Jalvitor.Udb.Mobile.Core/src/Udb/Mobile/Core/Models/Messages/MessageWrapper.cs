/*
 * Binds one message-centre message to the view. Owner, subject, detail, date, expanded state and
 * an attached view raise change notifications through SetProperty, while the new flag, case number
 * and case list are plain properties.
 */
using System;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.MessageCenter;

namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    public sealed class MessageWrapper : ObservableObject
    {
        private string _owner;
        private MessageOwnerType _ownerType;
        private string _subject;
        private bool _isSubjectTruncated;
        private string _detail;
        private DateTime _date;
        private bool _isExpanded;
        private Xamarin.Forms.View _content;

        /// <summary>
        /// SetProperty assigns the field and raises PropertyChanged only when the value actually
        /// changes.
        /// </summary>
        public string Owner { get => _owner; set => SetProperty(ref _owner, value); }
        public MessageOwnerType OwnerType { get => _ownerType; set => SetProperty(ref _ownerType, value); }
        public string Subject { get => _subject; set => SetProperty(ref _subject, value); }
        public bool IsSubjectTruncated { get => _isSubjectTruncated; set => SetProperty(ref _isSubjectTruncated, value); }
        public string Detail { get => _detail; set => SetProperty(ref _detail, value); }
        public DateTime Date { get => _date; set => SetProperty(ref _date, value); }
        public bool IsExpanded { get => _isExpanded; set => SetProperty(ref _isExpanded, value); }
        public Xamarin.Forms.View Content { get => _content; set => SetProperty(ref _content, value); }
        /// <summary>Whether the customer has not read it yet, the number of its case, and its cases.</summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// This property and Cases raise no change notification, so a bound view does not refresh
        /// when they are reassigned.
        /// </summary>
        public string CaseReNr { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add cases without a null check.
        /// </summary>
        public System.Collections.Generic.List<MessageCenterCase> Cases { get; set; } = new System.Collections.Generic.List<MessageCenterCase>();
    }
}
