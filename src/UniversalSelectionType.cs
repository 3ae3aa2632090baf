/*
 * Selection record holding a type name and an id, which default to Clerk and 0.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    public class UniversalSelectionType
    {
        [DataMember]
        public string selectionType { get; set; }

        [DataMember]
        public int id { get; set; }

        public UniversalSelectionType()
        {
            selectionType = "Clerk";
            id = 0;
        }
    }
}
