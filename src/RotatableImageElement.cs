/*
 * Designer element that holds an array of images with a direction and an index. It is preset to a
 * visible 200 by 100 box at (200, 200) with a timestamp identifier.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class RotatableImageElement : AbstractElement
    {
        [DataMember]
        public Image[] images { get; set; }

        [DataMember]
        public int direction { get; set; }

        [DataMember]
        public int index { get; set; }

        public RotatableImageElement() : base()
        {
            _type = "rotatableImageElement";
            name = "Rotatable Image";
            width = 200;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
            // The array has four slots, each null until filled; index and direction both start at
            // 0.
            images = new Image[4];
        }
    }
}
