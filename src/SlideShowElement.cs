/*
 * Slideshow designer element holding a playlist mode, a custom playlist number, an animation name,
 * a list of Media items, an interval and the current slide index. A new instance starts in default
 * mode with no items, an interval of 5000 and index 0.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class SlideShowElement : AbstractElement
    {
        [DataMember]
        public string Playlistmode { get; set; }

        [DataMember]
        public int CustomPlaylist { get; set; }


        [DataMember]
        public string Animation { get; set; }


        [DataMember]
        public List<Media> MediaItems { get; set; }

        [DataMember]
        public int SlideShowInterval { get; set; }

        [DataMember]
        public int CurrentSlideIndex { get; set; }

        public SlideShowElement() : base()
        {
            // The tag spells slideshow in lower case, unlike the class name, so any code matching
            // on it must use this exact string.
            _type = "slideshowElement";
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
            name = "Slideshow";
            CSSClasses = "";
            width = 200;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;
            Playlistmode = "default";
            MediaItems = new List<Media>();
            SlideShowInterval = 5000;
            CurrentSlideIndex = 0;
        }
    }
}
