/*
 * Holds one message of a case for display: its body, subject, date, owner and owner type, plus
 * layout values for the view such as visibility, line break mode, maximum lines and height
 * request. Only MessageBody and MessageOwnerType can be read back; every other property is
 * set-only, so its value can't be read through this class.
 */
using System;
using Jalvitor.Udb.Models.MessageCenter;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.MessageCenter
{
    public sealed class CustomCaseMessage
    {
        #region Private variables
        private string messageBody;
        private string messageSubject;
        private DateTime messageDate;
        private string messageOwner;
        private MessageOwnerType messageOwnerType;
        private bool messageBodyIsVisible;
        /// <summary>
        /// A Xamarin.Forms LineBreakMode value, stored alongside the line count and height request.
        /// </summary>
        private LineBreakMode messageLineBreakMode;
        private bool label1Visibility;
        private int messageMaxLines;
        private int messageHeightRequest;
        /// <summary>
        /// IsLast is a string, not a bool.
        /// </summary>
        private string isLast;
        #endregion

        #region Public properties
        public string MessageBody { get => messageBody; set => messageBody = value; }
        public string MessageSubject { set => messageSubject = value; }
        public DateTime MessageDate { set => messageDate = value; }
        public string MessageOwner { set => messageOwner = value; }
        public MessageOwnerType MessageOwnerType { get => messageOwnerType; set => messageOwnerType = value; }
        public bool MessageBodyIsVisible { set => messageBodyIsVisible = value; }
        public LineBreakMode MessageLineBreakMode { set => messageLineBreakMode = value; }
        public bool Label1Visibility { set => label1Visibility = value; }
        public int MessageMaxLines { set => messageMaxLines = value; }
        public int MessageHeightRequest { set => messageHeightRequest = value; }
        public string IsLast { set => isLast = value; }
        #endregion
    }
}
