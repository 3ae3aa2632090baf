/*
 * An element that embeds an iframe, with its source held in url, which is typed as Flash (name,
 * id, url and filename). The constructor uses the same box as FlashElement: 200×100 at (200, 200).
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class IFrameElement : AbstractElement
    {
        [DataMember]
        public Flash url { get; set; }

        public IFrameElement()
        {
            _type = "iframeElement";
            identifier = Stopwatch.GetTimestamp();
            name = "iFrame";
            CSSClasses = string.Empty;
            width = 200;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;

            url = new Flash();
        }
    }
}
