/*
 * A clickable element that joins a tap zone, a text label and a list of named states. A new button
 * is a 300×50 box at the origin, with a grey, 22-point, centred Arial label. Serializing and
 * cloning both go through SerializeHelper.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using FENVAVEL.DragAndDrop.DTO.Tapable;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class ButtonElement : TapableElement
    {
        [DataMember]
        public LabelElement label { get; set; }

        [DataMember]
        public string state { get; set; }

        [DataMember]
        public int optionValue { get; set; }

        [DataMember]
        public List<ElementState<ButtonElementState>> states { get; set; }

        [DataMember]
        public int answerId { get; set; }

        public ButtonElement() {
            _type = "buttonElement";
            name = "Button";
            CSSClasses = string.Empty;
            width = 300;
            height = 50;
            positionX = 0;
            positionY = 0;
            visible = true;
            // The numbers form the 300×50 box widened by 25 on each side: 300 + 2×25 = 350 and 50
            // + 2×25 = 100.
            tapPositionX = -25;
            tapPositionY = -25;
            tapZoneHeight = 100;
            tapZoneWidth = 350;

            label = new LabelElement();
                label.color = "#cccccc";
                label.textAlign = TextAlign.center.ToString();
                label.fontType = "Arial";
                label.fontSize = 22;
                label.color = "#cccccc";

            states = new List<ElementState<ButtonElementState>>();
            optionValue = 0;
            isProtected = false;
            // This replaces the empty list from the base constructor with null.
            rights =  null;
            identifier = Stopwatch.GetTimestamp();
        }

        public static ButtonElement DeserializeButtonElement(string json)
        {
            return SerializeHelper.DeserializeObject<ButtonElement>(json);
        }

        public string SerializeButtonElement()
        {
            return SerializeHelper.SerializeObject(this);
        }

        /// <summary>
        /// Round-trips the button through a JSON string. The copy is built from new objects and
        /// shares no references with the original.
        /// </summary>
        public ButtonElement CloneButtonElement()
        {
            return DeserializeButtonElement(SerializeButtonElement());
        }
    }
}
