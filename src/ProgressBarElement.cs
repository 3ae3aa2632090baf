/*
 * Progress-bar designer element holding a loading time, a colour string, a list of LoadingType
 * options and the selected type name. A new instance is a visible 600 by 100 box at (200, 200),
 * coloured #FFF, with loading time 5, no options and the type determinate.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class ProgressBarElement : AbstractElement
    {
        [DataMember]
        public double loadingTime { get; set; }
        [DataMember]
        public string color { get; set; }

        [DataMember]
        public List<LoadingType> loadingType { get; set; }

        [DataMember]
        public string selectedType { get; set; }

        public ProgressBarElement() : base()
        {
            _type = "progressBarElement";
            // This 0 is overwritten below by the stopwatch timestamp, so the final identifier
            // comes from the timestamp.
            identifier = 0;
            name = "ProgressBar";
            CSSClasses = "";
            width = 600;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;
            color = "#FFF";
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
            loadingTime = 5;
            // The options list starts empty, while selectedType is already set, so the selected
            // name need not match any listed option.
            loadingType = new List<LoadingType>();
            selectedType = "determinate";
        }
    }
}
