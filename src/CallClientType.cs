/*
 * Pairs a text kind with an id. The defaults are "Ticket number" and 0.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    public class CallClientType
    {
        [DataMember]
        public string textType { get; set; }

        [DataMember]
        public int id { get; set; }

        public CallClientType() {
            textType = "Ticket number";
            id = 0;
        }
}
}
