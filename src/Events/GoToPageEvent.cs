/*
 * Navigation event with no members of its own that serves as the base for the language, form-post
 * and printing events.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class GoToPageEvent : Event
    {
        public GoToPageEvent()
        {

        }
    }
}
