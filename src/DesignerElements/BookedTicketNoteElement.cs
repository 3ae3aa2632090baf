/*
 * Label-based designer element whose constructor only sets its own type tag and display name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class BookedTicketNoteElement : LabelElement
    {
        public BookedTicketNoteElement() : base()
        {
            _type = "bookedTicketNoteElement";
            name = "Booked ticket note";
        }
    }
}
