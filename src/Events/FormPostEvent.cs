/*
 * Page-navigation event with no members of its own; EventConverter maps formPostEvent back to it.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class FormPostEvent : GoToPageEvent
    {
        public FormPostEvent()
        {
        }
    }
}
