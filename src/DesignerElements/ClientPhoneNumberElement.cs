/*
 * Label-based designer element whose constructor only sets its own type tag and display name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class ClientPhoneNumberElement : LabelElement
    {
        public ClientPhoneNumberElement() : base()
        {
            _type = "clientPhoneNumberElement";
            name = "Client phone number";
        }
    }
}
