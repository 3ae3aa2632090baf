using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    /// <summary>
    /// Date and time picker. It reuses every InputElement property and default, except for its
    /// own "dateTimePicker" tag.
    /// </summary>
    [DataContract]
    public class DateTimePicker : InputElement
    {
        public DateTimePicker()
        {
            _type = "dateTimePicker";
        }
    }

}
