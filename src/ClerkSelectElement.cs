/*
 * Lays out a list of clerk buttons in a grid, with cell padding, a column count and a selected
 * type chosen from Types. The constructor sets only _type, so clerks and Types stay null until
 * deserialization or the caller fills them. Both helpers simply forward to SerializeHelper.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class ClerkSelectElement : AbstractElement
    {
        [DataMember]
        public List<ButtonElement> clerks { get; set; }

        [DataMember]
        public int cellPaddingX { get; set; }

        [DataMember]
        public int cellPaddingY { get; set; }

        [DataMember]
        public int columnCount { get; set; }

        [DataMember]
        public string selectedType { get; set; }

        [DataMember]
        public List<UniversalSelectionType> Types { get; set; }

        [DataMember]
        public int clerkCount { get; set; }

        public ClerkSelectElement() : base()
        {
            _type = "clerkSelectElement";
        }

        public static ClerkSelectElement DeserializeClerkSelectElement(string json)
        {
            return SerializeHelper.DeserializeObject<ClerkSelectElement>(json);
        }

        public string SerializeClerkSelectElement()
        {
            return SerializeHelper.SerializeObject(this);
        }
    }
}
