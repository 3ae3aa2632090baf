/*
 * An element that displays one Image. A new instance holds an empty Image in a visible 200×100 box
 * at (200, 200) and ends with a timer-based identifier.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class ImageElement : AbstractElement
    {
        [DataMember]
        public Image image { get; set; }

        public ImageElement()
        {
            _type = "imageElement";
            image = new Image();
            identifier = 0;
            name = "Image";
            CSSClasses = string.Empty;
            width = 200;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;

            identifier = Stopwatch.GetTimestamp();
        }
    }
}
