/*
 * A label element set apart only by the _type tag and display name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class CommonNoteElement : LabelElement
    {
        #region Constructor

        public CommonNoteElement()
        {
            _type = "commonNoteElement";
            name = "Common note";
        }

        #endregion Constructor
    }
}
