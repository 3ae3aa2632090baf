/*
 * A label element set apart only by the _type tag and name that its constructor assigns.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class SmsInfoElement : LabelElement
    {
        #region Constructor

        public SmsInfoElement()
        {
            _type = "smsInfoElement";
            name = "SMS info";
        }

        #endregion Constructor
    }
}
