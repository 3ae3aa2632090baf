/*
 * Holds edit and view flags for one named parameter. The constructor sets the tag to
 * "elementRight" and leaves both flags false and the name null.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class ElementRight
    {
        [DataMember]
        public string parameterName { get; set;}

        [DataMember]
        public bool editEnable { get; set;}

        [DataMember]
        public bool viewEnable { get; set;}

        [DataMember]
        public string _type { get; set;}

        public ElementRight()
        {
            _type = "elementRight";
        }
    }
}
