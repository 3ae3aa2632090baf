/*
 * A checkbox built on LabelElement, so it keeps the label's font, colour and alignment fields and
 * adds a value, a scale and an input offset. Its constructor runs after LabelElement's and
 * replaces the name, size (200×80), position and title.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class CheckboxInputElement : LabelElement
    {
        [DataMember]
        public bool defaultValue { get; set; }

        [DataMember]
        public string inputName { get; set; }

        [DataMember]
        public int inputValue { get; set; }

        [DataMember]
        public float checkboxScale { get; set; }

        [DataMember]
        public int inputPositionX { get; set; }

        [DataMember]
        public int inputPositionY { get; set; }

        public CheckboxInputElement()
        {
            _type = "checkboxInputElement";
            name = "Checkbox";
            inputName = "checkbox";
            defaultValue = true;
            checkboxScale = 1.0f;
            // Replaces the empty title from LabelElement with two entries, keyed "1" and "2", both
            // reading "Checkbox".
            title = new Text
            {
                identifier = 0,
                texts = new Dictionary<string, string>()
                {
                    { "1", "Checkbox" },
                    { "2", "Checkbox" },
                }
            };
            // Assigned again after the base constructors, so the value comes from a later timer
            // reading.
            identifier = Stopwatch.GetTimestamp();
            inputValue = 0;
            width = 200;
            height = 80;
            positionX = 200;
            positionY = 200;
            inputPositionX = 0;
            inputPositionY = 0;
        }
    }
}
