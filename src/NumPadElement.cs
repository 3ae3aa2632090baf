/*
 * An InputElement with a layout string and button padding. The constructor only changes the tag,
 * so all other defaults come from InputElement.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class NumPadElement : InputElement
    {
        [DataMember]
        public string layout { get; set; }

        [DataMember]
        public int buttonPadding { get; set; }

        public NumPadElement()
        {
            _type = "numPadElement";
        }
    }
}
