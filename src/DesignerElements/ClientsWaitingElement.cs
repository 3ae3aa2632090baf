/*
 * A LabelElement that differs from its base only in the _type tag and default name that its
 * constructor sets.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class ClientsWaitingElement : LabelElement
    {
        #region Constructor

        public ClientsWaitingElement()
        {
            _type = "clientsWaitingElement";
            name = "Clients waiting";
        }

        #endregion Constructor
    }
}
