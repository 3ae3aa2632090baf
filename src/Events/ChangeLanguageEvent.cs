/*
 * Page-navigation event that carries a language id, starting at 0. It sets its own _type tag in
 * the constructor, so a plain new instance already matches its EventConverter case.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    [DataContract]
    public class ChangeLanguageEvent : GoToPageEvent
    {
        [DataMember]
        public int languageId { get; set; }

        public ChangeLanguageEvent()
        {
            languageId = 0;
            _type = "changeLanguageEvent";
        }
    }
}
