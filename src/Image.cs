/*
 * Reference to a picture: a NameIdPair plus a url and a filename.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class Image : NameIdPair
    {
        [DataMember]
        public string url { get; set; }

        [DataMember]
        public string filename { get; set; }
    }
}
