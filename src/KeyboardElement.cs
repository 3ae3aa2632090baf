/*
 * An InputElement with nothing added. With no constructor of its own, its _type stays
 * "inputElement".
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class KeyboardElement : InputElement
    {
    }
}
