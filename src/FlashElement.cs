/*
 * An element that shows one Flash item. A new instance is a visible 200×100 box at (200, 200), and
 * its flash member is a fresh Flash object rather than null.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class FlashElement : AbstractElement
    {
        [DataMember]
        public Flash flash { get; set; }

        public FlashElement() {
            _type = "flashElement";
            identifier = Stopwatch.GetTimestamp();
            name = "Flash";
            CSSClasses = string.Empty;
            width = 200;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;
            flash = new Flash();
        }
    }
}
