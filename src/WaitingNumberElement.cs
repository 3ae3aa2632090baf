/*
 * Label-based element for the count of waiting clients, with a list of services. The default
 * constructor gives a centred black 22-point Arial label with an empty title. The language
 * overload first runs that constructor, then replaces the title with one entry per language.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class WaitingNumberElement : LabelElement
    {
        public WaitingNumberElement(List<NameIdPair> languages) : this()
        {
            // Replaces the empty title set by the default constructor, which runs first through
            // this().
            title = new Text()
            {
                identifier = 0,
                texts = GetLabels(languages)
            };
        }

        public WaitingNumberElement() : base()
        {
            _type = "waitingNumberElement";
            name = "Number of waiting clients";
            CSSClasses = "";
            width = 400;
            height = 100;
            positionX = 300;
            positionY = 50;
            visible = true;
            textAlign = TextAlign.center.ToString();
            title = new Text() { identifier = 0, texts = new Dictionary<string, string>() };
            fontType = "Arial";
            fontSize = 22;
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
            color = "#000000";

            // The services list starts empty rather than null, so callers can add to it straight
            // away.
            services = new List<NameIdPair>();
        }

        [DataMember]
        public List<NameIdPair> services { get; set; }

        private Dictionary<string, string> GetLabels(List<NameIdPair> languages)
        {
            var result = new Dictionary<string, string>();
            foreach (var language in languages)
            {
                // Keys are language ids as strings; for example, languages 1 and 2 give the keys
                // "1" and "2", each holding the same fixed marker string. A repeated language id
                // makes Add throw an ArgumentException.
                result.Add(language.identifier.ToString(), "%%NUM%%");
            }
            return result;
        }
    }
}
