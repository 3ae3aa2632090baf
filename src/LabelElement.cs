/*
 * A static text element with font, colour, alignment and style flags. CheckboxInputElement
 * inherits from it, and ButtonElement uses one as its label. A new label is a visible 300×100 box
 * at (200, 200) with black, 38-point, centred Arial text, and all style flags are false.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class LabelElement : AbstractElement
    {
        [DataMember]
        public string fontType { get; set; }

        [DataMember]
        public int fontSize { get; set; }

        [DataMember]
        public string color { get; set; }

        [DataMember]
        public string textAlign { get; set; }

        [DataMember]
        public string verticalAlign { get; set; }

        [DataMember]
        public Text title { get; set; }

        [DataMember]
        public bool isItalic { get; set; }

        [DataMember]
        public bool isBold { get; set; }

        [DataMember]
        public bool isUnderline { get; set; }

        [DataMember]
        public bool isStrikethrough { get; set; }

        [DataMember]
        public bool isPassword { get; set; }

        public LabelElement()
        {
            _type = "labelElement";
            name = "Label";
            CSSClasses = string.Empty;
            width = 300;
            height = 100;
            positionX = 200;
            positionY = 200;
            visible = true;
           
            // The enum names are stored as strings, so the values become "center" and "inherit".
            textAlign = TextAlign.center.ToString();
            verticalAlign = VerticalAlign.inherit.ToString();

            identifier = Stopwatch.GetTimestamp();
            fontType = "Arial";
            fontSize = 38;
            color = "#000000";
            // The title is a Text created with its parameterless constructor. Unlike InputElement,
            // no texts dictionary or tag is assigned here.
            title = new Text();
            isItalic = false;
            isBold = false;
            isUnderline = false;
            isStrikethrough = false;
        }
    }
}
