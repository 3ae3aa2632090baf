/*
 * Designer element for a passport image, preset to a 200 by 100 visible box at (200, 200) with
 * empty CSS classes.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class PassportImageElement : AbstractElement
    {
        public PassportImageElement() : base()
        {
            _type = "passportImageElement";
            identifier = 0;
            name = "Passport Image";
            CSSClasses = "";
            width = 200;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;
            // The final identifier is the stopwatch tick count taken at construction, which
            // replaces the 0 assigned above.
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
        }
    }
}
