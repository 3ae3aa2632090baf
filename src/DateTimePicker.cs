using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    /// <summary>
    /// Date and time picker. It reuses every InputElement property and default, including the
    /// "inputElement" tag.
    /// </summary>
    [DataContract]
    public class DateTimePicker : InputElement
    {
    }

}
