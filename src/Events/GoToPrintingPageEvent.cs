/*
 * Page-navigation event that declares its own nullable clerkId, hiding the member inherited from
 * Event.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class GoToPrintingPageEvent : GoToPageEvent
    {
        [DataMember]
        public int? clerkId { get; set; }

        public GoToPrintingPageEvent()
        {
        }
    }
}
