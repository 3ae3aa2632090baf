/*
 * A background placed as an element. Its image is an ImageElement rather than an Image. Unlike
 * Background, a new instance leaves color and image null and sets repeat, size and position to
 * empty strings. The "backgroundElement" tag is what the converter maps back to this class.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class BackgroundElement : AbstractElement
    {
        [DataMember]
        public string color { get; set; }

        [DataMember]
        public ImageElement image { get; set; }

        [DataMember]
        public string backgroundRepeat { get; set; }

        [DataMember]
        public string backgroundImageSize { get; set; }

        [DataMember]
        public string backgroundImagePosition { get; set; }

        public BackgroundElement()
        {
            backgroundRepeat = "";
            backgroundImageSize = "";
            backgroundImagePosition = "";
            _type = "backgroundElement";
        }
    }
}
