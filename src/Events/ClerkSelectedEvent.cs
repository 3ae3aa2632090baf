/*
 * Event that declares its own nullable clerkId, which hides the member of the same name inherited
 * from Event.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class ClerkSelectedEvent : Event
    {
        [DataMember]
        public int? clerkId { get; set; }

        public ClerkSelectedEvent()
        {
        }
    }
}
