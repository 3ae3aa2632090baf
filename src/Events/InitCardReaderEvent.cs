/*
 * Event with no members of its own; its constructor leaves _type unset, so Factory fills the tag.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class InitCardReaderEvent : Event
    {
        public InitCardReaderEvent()
        {
        }
    }
}
