/*
 * Event that declares its own nullable languageId, hiding the non-nullable one inherited from
 * Event.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class GetBookingBranchesEvent : Event
    {
        [DataMember]
        public int? languageId { get; set; }

        public GetBookingBranchesEvent()
        {
        }
    }
}
