/*
 * Wraps one field of a multi-factor form together with the authentication response it came from.
 * It carries the label, optional image, password masking, current value, whether the field is
 * optional, a maximum length and an id. The class is not observable, so changing a value raises no
 * notice.
 */
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Models.AccountAggregation;
using UdbAuthResponse = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAuthResponse;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.IAV
{
    public sealed class MFAFormsWrappered
    {
        UdbAuthResponse _data;
        MFATypeEnum _mfaType;
        string _label;
        ImageSource _image;
        bool _isPassword;
        string _value;
        bool _isOptional;
        /// <summary>
        /// Defaults to 0 when never set, and nothing here enforces the length against Value.
        /// </summary>
        int _maxLength;
        string _id;

        #region Properties

        public UdbAuthResponse Data { get => _data; set => _data = value; }
        public MFATypeEnum MFAType { set => _mfaType = value; }
        public string Label { get => _label; set => _label = value; }
        public ImageSource Image { get => _image; set => _image = value; }
        public bool IsPassword { get => _isPassword; set => _isPassword = value; }
        public string Value { get => _value; set => _value = value; }
        public bool IsOptional { set => _isOptional = value; }
        public int MaxLength { get => _maxLength; set => _maxLength = value; }
        public string Id { get => _id; set => _id = value; }

        #endregion
    }
}
