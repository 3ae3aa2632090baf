/*
 * A text entry field with a title, font settings, a default value, a keyboard choice and a
 * validation pattern. DateTimePicker, HiddenInputElement, NumPadElement and KeyboardElement all
 * build on it and inherit these defaults. A new input is a visible 200×50 box at (200, 200) with
 * centred 22-point Arial text.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class InputElement : AbstractElement
    {
        [DataMember]
        public Text title { get; set; }

        [DataMember]
        public string fontType { get; set; }

        [DataMember]
        public int fontSize { get; set; }

        [DataMember]
        public string color { get; set; }

        [DataMember]
        public Keyboard keyboard { get; set; }

        [DataMember]
        public string textAlign { get; set; }

        [DataMember]
        public Text defaultValue { get; set; }

        [DataMember]
        public string inputName { get; set; }

        /// <summary>
        /// Both required and isPassword are strings here, whereas LabelElement.isPassword is a
        /// bool. Neither is set by the constructor, so both start null.
        /// </summary>
        [DataMember]
        public string required { get; set; }

        [DataMember]
        public string isPassword { get; set; }

        [DataMember]
        public Dictionary<string, string> ngKeyboard { get; set; }

        /// <summary>
        /// The pattern starts as an empty string with no messages.
        /// </summary>
        [DataMember]
        public Regex regex { get; set; }

        /// <summary>
        /// The keyboard member is never assigned in the constructor, so it holds the enum's zero
        /// value, NUMPAD.
        /// </summary>
        public enum Keyboard
        {
            NUMPAD,
            QWERTY
        }

        public InputElement()
        {
            _type = "inputElement";
            name = "Input Element";
            CSSClasses = "inputElement";
            identifier = Stopwatch.GetTimestamp();
            positionX = 200;
            positionY = 200;
            width = 200;
            height = 50;
            visible = true;
            // Title and default value each start as an empty Text with identifier 0 and the tag
            // "text".
            title = new Text { identifier = 0, texts = new Dictionary<string, string>(), _type = "text" };
            fontType = "Arial";
            fontSize = 22;
            textAlign = TextAlign.center.ToString();
            defaultValue = new Text {identifier = 0, texts = new Dictionary<string, string>(), _type = "text"};
            inputName = "input element";
            ngKeyboard = new Dictionary<string, string>();
            regex = new Regex{
                pattern = "",
                texts = new Dictionary<string, string>()
            };
        }
    }
}
