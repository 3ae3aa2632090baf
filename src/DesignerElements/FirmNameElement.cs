/*
 * A label element set apart only by the _type tag and display name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class FirmNameElement : LabelElement
    {
        #region Constructor

        public FirmNameElement()
        {
            _type = "firmNameElement";
            name = "Firm name";
        }

        #endregion Constructor
    }
}
