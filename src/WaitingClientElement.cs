/*
 * Label-based designer element with an index, a selected type string and a list of
 * WaitingClientType options. It sets its own type tag and display name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class WaitingClientElement : LabelElement
    {
        [DataMember]
        public int index { get; set; }

        [DataMember]
        public string selectedType { get; set; }

        [DataMember]
        public List<WaitingClientType> Types { get; set; }

        public WaitingClientElement() : base()
        {
            _type = "waitingClientElement";
            name = "Waiting client";
        }
    }
}
