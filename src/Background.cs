/*
 * Page background settings: a colour, an optional image, and strings for repeat, size and
 * position. A new instance starts as "#ffffff" with "auto" repeat and size and an empty position,
 * while image stays null.
 */
using System.Runtime.Serialization;
namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class Background
    {
        [DataMember]
        public string color { get; set; }

        [DataMember]
        public Image image { get; set; }

        [DataMember]
        public string backgroundRepeat { get; set; }

        [DataMember]
        public string backgroundImageSize { get; set; }

        [DataMember]
        public string backgroundImagePosition { get; set; }

        public Background() {
            color = "#ffffff";
            backgroundRepeat = "auto";
            backgroundImageSize = "auto";
            backgroundImagePosition = "";
        }
    }
}
