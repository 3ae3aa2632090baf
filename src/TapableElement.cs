/*
 * Element base with a separate tap zone, given as long position and size values. All four stay 0
 * after construction because the constructor sets none of them.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Tapable
{
    [DataContract]
    public class TapableElement : AbstractElement
    {
        [DataMember]
        public long tapPositionX { get; set; }
        [DataMember]
        public long tapPositionY { get; set; }
        [DataMember]
        public long tapZoneWidth { get; set; }
        [DataMember]
        public long tapZoneHeight { get; set; }

        public TapableElement() : base()
        {
        }
    }
}
