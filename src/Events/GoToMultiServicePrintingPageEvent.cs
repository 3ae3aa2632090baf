/*
 * Printing-page navigation event with no members of its own; EventConverter maps its tag back to
 * it.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class GoToMultiServicePrintingPageEvent : GoToPageEvent
    {
        public GoToMultiServicePrintingPageEvent()
        {
        }
    }
}
