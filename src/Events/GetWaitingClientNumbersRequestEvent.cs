/*
 * Request event, derived from EmptyEvent, that carries a list of entries. Each entry pairs an
 * identifier with the service ids whose waiting counts are wanted. Both lists start empty rather
 * than null, so they can be filled without checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class GetWaitingClientNumbersRequestEvent : EmptyEvent
    {
        [DataMember]
        public List<WaitingClientNumbersForRendererRequest> Request { get; set; }

        public GetWaitingClientNumbersRequestEvent()
        {
            Request = new List<WaitingClientNumbersForRendererRequest>();
        }
    }

    [DataContract]
    public class WaitingClientNumbersForRendererRequest
    {
        [DataMember]
        public int Identifier { get; set; }

        [DataMember]
        public List<int> ServiceIDs { get; set; }

        /// <summary>
        /// The base() call targets object, so only the ServiceIDs list is set here.
        /// </summary>
        public WaitingClientNumbersForRendererRequest() : base()
        {
            ServiceIDs = new List<int>();
        }
    }
}
