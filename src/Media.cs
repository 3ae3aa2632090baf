/*
 * A NameIdPair describing one media file by url and filename, together with an integer index and
 * an integer type.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class Media : NameIdPair
    {
        [DataMember]
        public int index { get; set; }

        [DataMember]
        public string url { get; set; }

        [DataMember]
        public string filename { get; set; }

        [DataMember]
        public int type { get; set; }
    }
}
