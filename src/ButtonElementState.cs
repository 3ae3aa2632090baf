/*
 * Holds the look and click action a button takes in one state. ButtonElement stores these wrapped
 * in ElementState entries. The constructor creates a label, an image, a rights list and an onClick
 * event, so none of them starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FENVAVEL.DragAndDrop.DTO.Events;

namespace FENVAVEL.DragAndDrop.DTO
{
    public enum ActiveState
    {
        normal,
        busy,
        wait,
        done,
        activeState,
        highlightState,
        unhighlightState
    }

    [DataContract]
    public class ButtonElementState : AbstractElementState
    {
        [DataMember]
        public string CSSClasses { get; set; }

        [DataMember]
        public LabelElement label { get; set; }

        [DataMember]
        public ImageElement image { get; set; }

        [DataMember]
        public List<ElementRight> rights { get; set; }

        [DataMember]
        public Event onClick { get; set; }

        [DataMember]
        public string backgroundColor { get; set; }

        public ButtonElementState()
        {
            _type = "buttonElementState";
            rights =  new List<ElementRight>();
            label = new LabelElement();
            image = new ImageElement();
            onClick = new Event();
            // The event's tag is set explicitly to "event".
            onClick._type = "event";
        }
    }
}
