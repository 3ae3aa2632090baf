/*
 * Response event, derived from EmptyEvent, that carries a list of identifier-and-count pairs. The
 * list starts empty; each pair holds an identifier and an integer count, and the request entry
 * uses an identifier member of the same name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class GetWaitingClientNumbersResponseEvent : EmptyEvent
    {
        [DataMember]
        public List<WaitingClientNumbersForRendererResponse> Response { get; set; }

        public GetWaitingClientNumbersResponseEvent() : base()
        {
            Response = new List<WaitingClientNumbersForRendererResponse>();
        }
    }

    [DataContract]
    public class WaitingClientNumbersForRendererResponse
    {
        [DataMember]
        public int Identifier { get; set; }

        [DataMember]
        public int Count { get; set; }
    }
}
