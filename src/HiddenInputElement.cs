/*
 * An InputElement that starts invisible, with its own name and tag. Every other default comes from
 * InputElement's constructor.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class HiddenInputElement : InputElement
    {
        public HiddenInputElement()
        {
            name = "Hidden input element";
            visible = false;
            _type = "hiddenInputElement";
        }
    }
}
