/*
 * A label element set apart only by the _type tag and display name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class CodeTextElement : LabelElement
    {
        #region Constructor

        public CodeTextElement()
        {
            _type = "codeTextElement";
            name = "Code text";
        }

        #endregion Constructor
    }
}
