/*
 * Event whose capitalised DeviceId member is a separate member from the lowercase deviceId
 * inherited from Event.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class DeviceIsAliveEvent : Event
    {
        [DataMember]
        public int DeviceId { get; set; }

        public DeviceIsAliveEvent()
        {
        }
    }
}
