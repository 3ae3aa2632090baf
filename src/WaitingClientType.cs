/*
 * Option record pairing a text type name with an id, defaulting to Ticket number and 0.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    public class WaitingClientType
    {
        [DataMember]
        public string textType { get; set; }

        [DataMember]
        public int id { get; set; }

        public WaitingClientType()
        {
            textType = "Ticket number";
            id = 0;
        }
    }
}
