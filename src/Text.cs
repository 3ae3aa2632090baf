/*
 * Multilingual text record with a timestamp identifier, a string-keyed text map and the text tag.
 * It comes with a Json.NET creation converter that builds plain Text instances.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class Text
    {
        [DataMember]
        public long identifier { get; set; }

        [DataMember]
        public Dictionary<string, string> texts { get; set; }

        [DataMember]
        public string _type { get; set; }

        public Text()
        {
            _type = "text";
            // Two Text objects built at the same stopwatch tick would share this identifier;
            // callers often replace it, as the label elements do with 0.
            identifier = System.Diagnostics.Stopwatch.GetTimestamp();
            texts = new Dictionary<string, string>();
        }
    }

    public class TextConverter : Newtonsoft.Json.Converters.CustomCreationConverter<Text>
    {
        //Needed to create concreate classes
        public override Text Create(System.Type objectType)
        {
            // Returns a default instance; the values then come from the JSON that the converter is
            // reading.
            return new Text();
        }

        public Text Create(System.Type objectType, Newtonsoft.Json.Linq.JObject jObject)
        {
            var type = (string)jObject.Property("_type");
            switch (type)
            {
                case "text":
                    return new Text();
                default:
                    // Any other tag, including a missing one, yields null here rather than
                    // throwing, unlike EventConverter.
                    return null;
            }
        }
    }
}
