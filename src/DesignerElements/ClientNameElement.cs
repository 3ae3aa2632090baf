/*
 * Label-based designer element whose constructor only sets its own type tag and display name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class ClientNameElement : LabelElement
    {
        public ClientNameElement() : base()
        {
            _type = "clientNameElement";
            name = "Client name";
        }
    }
}
