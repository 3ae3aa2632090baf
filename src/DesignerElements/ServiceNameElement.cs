/*
 * A label element set apart only by the _type tag and display name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class ServiceNameElement : LabelElement
    {
        #region Constructor

        public ServiceNameElement()
        {
            _type = "serviceNameElement";
            name = "Service name";
        }

        #endregion Constructor
    }
}
