/*
 * Event with no members of its own; EventConverter maps the tag emptyEvent back to it.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class EmptyEvent : Event
    {
        public EmptyEvent()
        {
        }
    }
}
