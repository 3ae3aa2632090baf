/*
 * Label-based designer element that adds an integer index and sets its own type tag and name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class CallDeskElement : LabelElement
    {
        public int index { get; set; }

        public CallDeskElement() : base()
        {
            _type = "callDeskElement";
            name = "Call desk";
        }
    }
}
