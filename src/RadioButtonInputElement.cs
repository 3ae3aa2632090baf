    /*
     * Label-based radio-button element that adds a default checked flag, an input name, an integer
     * value, a scale factor and an input position. The constructor presets the input name radio,
     * value 0, scale 1.0 and a 200 by 80 box at (200, 200).
     */
    using System.Runtime.Serialization;

    namespace FENVAVEL.DragAndDrop.DTO
    {
        [DataContract]
        public class RadioButtonInputElement : LabelElement
        {
        [DataMember]
        public bool defaultValue { get; set; }
        [DataMember]
        public string inputName { get; set; }
        [DataMember]
        public int inputValue { get; set; }
        [DataMember]
        public float radiobuttonScale { get; set; }

        [DataMember]
        public int inputPositionX { get; set; }

        [DataMember]
        public int inputPositionY { get; set; }

        public RadioButtonInputElement() : base()
            {
                _type = "radioButtonInputElement";
                radiobuttonScale = 1.0f;
                name = "Radio button";
                inputName = "radio";
                // New buttons start with defaultValue true.
                defaultValue = true;
                inputValue = 0;
                identifier = System.Diagnostics.Stopwatch.GetTimestamp();
                width = 200;
                height = 80;
                positionX = 200;
                positionY = 200;
            // Input offsets start at 0 and are kept separate from the element's own positionX and
            // positionY.
            inputPositionX = 0;
            inputPositionY = 0;
        }
    }
}
