/*
 * A NameIdPair plus a url and a filename, used both for Flash items and for iframe sources.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class Flash : NameIdPair
    {
        [DataMember]
        public string url { get; set; }

        [DataMember]
        public string filename { get; set; }
    }
}
