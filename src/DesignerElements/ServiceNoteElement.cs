/*
 * A label element set apart only by the _type tag and display name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class ServiceNoteElement : LabelElement
    {
        #region Constructor

        public ServiceNoteElement()
        {
            _type = "serviceNoteElement";
            name = "Service note";
        }

        #endregion Constructor
    }
}
