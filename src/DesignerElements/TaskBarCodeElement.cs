/*
 * An image element that only sets its own _type tag and default name, taking everything else from
 * ImageElement.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class TaskBarCodeElement : ImageElement
    {
        #region Constructor

        public TaskBarCodeElement()
        {
            _type = "taskBarcodeElement";
            name = "Task barcode";
        }

        #endregion Constructor
    }
}
