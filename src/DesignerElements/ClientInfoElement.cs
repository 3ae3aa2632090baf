/*
 * Label-based designer element whose constructor only sets its own type tag and display name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class ClientInfoElement : LabelElement
    {
        public ClientInfoElement() : base()
        {
            _type = "clientInfoElement";
            name = "Client info";
        }
    }
}
