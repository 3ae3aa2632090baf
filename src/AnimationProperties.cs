/*
 * Holds the animation colours and opacity. Configuration creates one instance in which every
 * string is null and Opacity is 0 until values are assigned.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    public class AnimationProperties
    {
        [DataMember]
        public string BackgroundColor { get; set; }  

        [DataMember]
        public string CustomColor1 { get; set; }

        [DataMember]
        public string CustomColor2 { get; set; }

        [DataMember]
        public string CustomColor3 { get; set; }

        [DataMember]
        public float Opacity { get; set; }
    }
}
