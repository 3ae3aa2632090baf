/*
 * Base for the state objects. It holds only the _type tag, which subclasses such as
 * ButtonElementState fill in.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class AbstractElementState
    {
        [DataMember]
        public string _type { get; set; }

        public AbstractElementState()
        {}
    }
}
