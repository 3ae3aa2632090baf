/*
 * A label element set apart only by the _type tag and display name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class TicketNumber : LabelElement
    {
        #region Constructor

        public TicketNumber()
        {
            _type = "ticketNumberElement";
            name = "Ticket number";
        }

        #endregion Constructor
    }
}
