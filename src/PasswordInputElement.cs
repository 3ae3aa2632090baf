/*
 * Input element preset as a password field, with a timestamp identifier and the display name and
 * input name set to the same text.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class PasswordInputElement : InputElement
    {
        public PasswordInputElement() : base()
        {
            _type = "passwordInputElement";
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
            name = "Password";
            inputName = "Password";
        }
    }
}
