/*
 * A label element set apart only by the _type tag and display name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class NumberTextElement : LabelElement
    {
        #region Constructor

        public NumberTextElement()
        {
            _type = "numberTextElement";
            name = "Number text";
        }

        #endregion Constructor
    }
}
