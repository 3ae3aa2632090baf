/*
 * Label-based designer element with data-contract members for an index, a selected type string and
 * a list of CallClientType options. It also sets its own type tag and display name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    [DataContract]
    public class CallClientElement : LabelElement
    {
        [DataMember]
        public int index { get; set; }

        [DataMember]
        public string selectedType { get; set; }

        [DataMember]
        public List<CallClientType> Types { get; set; }

        public CallClientElement() : base()
        {
            _type = "callClientElement";
            name = "Call client";
        }
    }
}
