/*
 * Label-based popup element that is protected and visible by default, with a Timeout of 2. It
 * writes itself to JSON and reads itself back through SerializeHelper.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class PopupElement : LabelElement
    {
        [DataMember]
        public int Timeout { get; set; }

        public PopupElement() : base()
        {
            _type = "popupElement";
            isProtected = true;
            visible = true;
            Timeout = 2;
        }

        /// <summary>
        /// Reads through SerializeHelper, so the element and event converters are registered for
        /// this call.
        /// </summary>
        public static PopupElement DeserializePopupElement(string json)
        {
            return SerializeHelper.DeserializeObject<PopupElement>(json);
        }
        public string SerializePopupElement()
        {
            return SerializeHelper.SerializeObject(this);
        }

    }
}
