/*
 * Label-based element for the estimated waiting time, preset to a centred black 22-point Arial
 * label in a 200 by 200 box at (400, 50). The language overload first runs the default
 * constructor, then fills the title with one entry per language.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class WaitingTimeElement : LabelElement
    {
        public WaitingTimeElement() : base()
        {
            _type = "waitingTimeElement";
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
            name = "Estimated waiting time";
            CSSClasses = "";
            width = 200;
            height = 200;
            positionX = 400;
            positionY = 50;
            visible = true;
            textAlign = TextAlign.center.ToString();
            title = new Text() { identifier = 0, texts = new Dictionary<string, string>() };
            fontType = "Arial";
            fontSize = 22;
            color = "#000000";
        }

        public WaitingTimeElement(List<NameIdPair> languages) : this()
        {
            // Overwrites the empty title from the default constructor, which this() runs first.
            title = new Text()
            {
                identifier = 0,
                texts = GetLabels(languages)
            };
        }

        private Dictionary<string, string> GetLabels(List<NameIdPair> languages)
        {
            var result = new Dictionary<string, string>();
            foreach (var language in languages)
            {
                // Each language id becomes a string key with the same fixed marker text; for
                // example, languages 1 and 2 give the keys "1" and "2". A duplicate id makes Add
                // throw an ArgumentException.
                result.Add(language.identifier.ToString(), "%%NUM%%");
            }

            return result;
        }
    }
}
