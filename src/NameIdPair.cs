/*
 * An integer identifier with a display name. Image, Flash and Media build on it, and Configuration
 * uses it for its lookup lists.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class NameIdPair
    {
        [DataMember]
        public int identifier { get; set; }

        [DataMember]
        public string name { get; set; }
    }
}
